using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary>
	/// Draws a resized copy of an image. A side left at 0 keeps the image's own size, or, when
	/// PreserveAspectRatio is set and the other side is given, follows that side's scale.
	/// </summary>
	public class ImageResize
	{
		private Image image;
		private bool preserveaspectratio;
		private int width;
		private int height;

		public Image Image
		{
			get{return this.image;}
			set{this.image = value;}
		}

		public bool PreserveAspectRatio
		{
			get{return this.preserveaspectratio;}
			set{this.preserveaspectratio = value;}
		}

		public int Width
		{
			get{return this.width;}
			set{this.width = value;}
		}

		public int Height
		{
			get{return this.height;}
			set{this.height = value;}
		}

		/// <summary>
		/// Returns a new Bitmap of the computed size; the source image is left as it is. For
		/// example 1200 by 800 with only Width 300 set gives 300 by 200.
		/// </summary>
		public Image GetThumbnail()
		{
			if (this.image == null)
				throw new InvalidOperationException("No image is set.");

			int w = this.width;
			int h = this.height;
			if (w <= 0 && h <= 0)
			{
				w = this.image.Width;
				h = this.image.Height;
			}
			else if (w <= 0)
			{
				w = this.preserveaspectratio ? Math.Max(1, (int)Math.Round((double)this.image.Width * h / this.image.Height)) : this.image.Width;
			}
			else if (h <= 0)
			{
				h = this.preserveaspectratio ? Math.Max(1, (int)Math.Round((double)this.image.Height * w / this.image.Width)) : this.image.Height;
			}

			Bitmap thumbnail = new Bitmap(w, h);
			using (Graphics g = Graphics.FromImage(thumbnail))
			{
				g.InterpolationMode = InterpolationMode.HighQualityBicubic;
				g.DrawImage(this.image, 0, 0, w, h);
			}
			return thumbnail;
		}
	}
}
