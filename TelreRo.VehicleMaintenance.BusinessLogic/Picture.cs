/*
 * Holds a vehicle picture read from disk and keeps a copy shrunk to fit 300 by 300 pixels. Setting
 * FileName loads the file, passes the image through the VehicleImage setter, which shrinks it, and
 * raises ImageChanged. When no image is held, VehicleImage returns one placeholder bitmap that is
 * built on first use.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Globalization;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	public class Picture
	{
		private string filename;
		private static Bitmap invalidimagebitmap;
		private Image vehicleimage;

		public event EventHandler ImageChanged;
		public event EventHandler ImageCleared;

		/// <summary>
		/// An extension outside the list throws InvalidFileTypeException, which the catch below
		/// does not take. An ArgumentException from FileInfo, such as for an empty path, ends
		/// construction with no image loaded.
		/// </summary>
		public Picture(string fileName)
		{
			if (fileName == null)
				throw new ArgumentNullException("fileName");

			try
			{
				FileInfo fileinfo = new FileInfo(fileName);
				if (string.Compare(fileinfo.Extension,".BMP",true,CultureInfo.CurrentCulture)!=0 &&
					string.Compare(fileinfo.Extension,".JPG",true,CultureInfo.CurrentCulture)!=0 &&
					string.Compare(fileinfo.Extension,".GIF",true,CultureInfo.CurrentCulture)!=0 &&
					string.Compare(fileinfo.Extension,".JPEG",true,CultureInfo.CurrentCulture)!=0 &&
					string.Compare(fileinfo.Extension,".TIFF",true,CultureInfo.CurrentCulture)!=0)
					throw new InvalidFileTypeException("The file type, " + fileinfo.Extension +" is not supported.");
			}
			catch (ArgumentException)
			{
				this.FileName = string.Empty;
				return;
			}

			this.FileName = fileName;

		}

		public void Clear()
		{
			this.filename = string.Empty;
			this.vehicleimage = null;
			if (this.ImageCleared != null)
				this.ImageCleared(null,null);
		}

		public string FileName
		{
			get
			{
				return this.filename;
			}
			set
			{
				// A path that does not exist is ignored, and the name and image keep their old
				// values.
				if (File.Exists(value))
				{
					this.filename = value;
					Image image = Image.FromFile(value);
					this.VehicleImage = image;
					// A shrunk copy replaces the loaded image, which is let go so that the file is
					// not kept open.
					if (this.vehicleimage != image) image.Dispose();
					// Listeners get ImageChanged once from the VehicleImage setter and once more
					// here.
					if (this.ImageChanged != null)
						this.ImageChanged(this.VehicleImage,null);
				}
			}
		}

		public Image VehicleImage
		{
			get{
				if (this.vehicleimage != null)
					return this.vehicleimage;
				else
					return Picture.InvalidBitmapImage;
			}

			set
			{
				// The value must be a Bitmap, or the cast throws.
				this.vehicleimage = resizeImage((Bitmap)value);
				if (this.ImageChanged != null)
					this.ImageChanged(this.VehicleImage,null);
			}
		}

		/// <summary>
		/// Shrinks only when a side exceeds 300, setting only the longer side and asking
		/// ImageResize to keep the aspect ratio; a square goes by height. For 600 by 400 the width
		/// is set to 300. An image within bounds comes back as the same instance, which FileName
		/// relies on when it decides whether to dispose the loaded image.
		/// </summary>
		public static Image resizeImage(Bitmap image)
		{
			int width = 300;
			int height = 300;
			ImageResize _thumbnail = new ImageResize();
			_thumbnail.Image = image;
			_thumbnail.PreserveAspectRatio = true;
			if(image.Size.Width > width || image.Size.Height > height)
			{
				//determine whether the image should be resized on the height or the width
				//based on how much will change by decreasing each
				if(image.Size.Width > image.Size.Height)
				{
					if(image.Size.Width > width)
						_thumbnail.Width = width;
				}
				else
				{
					_thumbnail.Height = height;
				}
				return _thumbnail.GetThumbnail();
			}
			else
			{
				return image;
			}
		}

		public bool IsValid
		{
			get
			{
				return File.Exists(FileName);
			}
		}

		private static Image InvalidBitmapImage
		{
			get {
				// The bitmap is shared by every Picture, so an image read from VehicleImage while
				// nothing is loaded must not be disposed.
				if (Picture.invalidimagebitmap == null)
				{
					Bitmap bitmap = new Bitmap(150,150);
					Graphics g = Graphics.FromImage(bitmap);
					g.Clear(Color.WhiteSmoke);
					int x = 4;
					int fontsize = 10;
					Font font = new Font("Arial",fontsize);
					SolidBrush brush = new SolidBrush(Color.Black);
					g.DrawString("Picture Not Available",font,brush,x,75-fontsize);
					Picture.invalidimagebitmap = bitmap;
				}
					
				return Picture.invalidimagebitmap;
			}
		}
	}
}
