/*
 * Checks the shrinking of vehicle pictures, loading them from files and storing them in a vehicle
 * row. Images wider or taller than 300 are scaled so the longer side becomes 300 with the aspect
 * kept. Smaller images come back as the same object. MakePicture writes a plain filled bitmap into
 * the test's own folder, in a format chosen by the name's ending.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using TelreRo.VehicleMaintenance.BusinessLogic;
using Xunit;

namespace VehicleManager.Tests
{
	/// <summary>
	/// Vehicle pictures of the business-logic part, made by the test as files in a temporary folder.
	/// </summary>
	public class PictureTests
	{
		private readonly string folder = Path.Combine(Path.GetTempPath(), "vmtest-" + Guid.NewGuid().ToString("N"));

		private string MakePicture(string name, int width, int height)
		{
			Directory.CreateDirectory(folder);
			string path = Path.Combine(folder, name);
			using (Bitmap b = new Bitmap(width, height))
			{
				using (Graphics g = Graphics.FromImage(b))
					g.Clear(Color.SteelBlue);
				// EndsWith is case-sensitive here, so a name ending in .BMP is written as JPEG
				// data.
				b.Save(path, name.EndsWith(".bmp") ? ImageFormat.Bmp : name.EndsWith(".png") ? ImageFormat.Png : ImageFormat.Jpeg);
			}
			return path;
		}

		/// <summary>
		/// Decodes the stored bytes to read the pixel size the picture really has.
		/// </summary>
		private static Size SizeOf(byte[] picture)
		{
			using (Image i = Image.FromStream(new MemoryStream(picture)))
				return i.Size;
		}

		[Fact]
		public void LargePicturesShrinkTo300OnTheLongerSideAndSmallOnesStay()
		{
			Bitmap small = new Bitmap(200, 100);
			Assert.Same(small, Vehicle.resizeImage(small));
			Assert.Same(small, Picture.resizeImage(small));
			// 1200x800 is scaled by 300/1200 = 0.25 to 300x200, and 400x600 by 300/600 = 0.5 to
			// 200x300.
			Assert.Equal(new Size(300, 200), Vehicle.resizeImage(new Bitmap(1200, 800)).Size);
			Assert.Equal(new Size(200, 300), Vehicle.resizeImage(new Bitmap(400, 600)).Size);
			Assert.Equal(new Size(300, 300), Picture.resizeImage(new Bitmap(500, 500)).Size);
			// 1200x300 is scaled by 0.25 to 300x75.
			Assert.Equal(new Size(300, 75), Picture.resizeImage(new Bitmap(1200, 300)).Size);
			Assert.IsType<Bitmap>(Picture.resizeImage(new Bitmap(100, 400)));

			string jpg = MakePicture("car.jpg", 1200, 800);
			// True shrinks the returned bytes, while false keeps the file's own size.
			Assert.Equal(new Size(300, 200), SizeOf(Vehicle.ReadBitmap2ByteArray(jpg, true)));
			Assert.Equal(new Size(1200, 800), SizeOf(Vehicle.ReadBitmap2ByteArray(jpg, false)));
			Assert.Throws<ArgumentException>(() => Vehicle.ReadBitmap2ByteArray(Path.Combine(folder, "none.jpg"), true));
		}

		[Fact]
		public void PictureLoadsSupportedFilesAndOtherwiseShowsThePlaceholder()
		{
			Picture p = new Picture(MakePicture("car.BMP", 400, 600));
			Assert.True(p.IsValid);
			Assert.Equal(new Size(200, 300), p.VehicleImage.Size);
			// A .png file is refused, while the .BMP file above loads.
			Assert.Throws<InvalidFileTypeException>(() => new Picture(MakePicture("car.png", 10, 10)));

			Picture none = new Picture(Path.Combine(folder, "none.jpg"));
			Assert.False(none.IsValid);
			// A missing file gives a 150x150 placeholder, and Clear switches to that same shared
			// image.
			Assert.Equal(new Size(150, 150), none.VehicleImage.Size);
			p.Clear();
			Assert.False(p.IsValid);
			Assert.Same(none.VehicleImage, p.VehicleImage);
		}

		[Fact]
		public void SettingThePictureFilePathStoresTheShrunkPictureInTheVehicleRow()
		{
			HostDatabase.Open();
			Vehicle v = VehicleTests.AddVehicle("Ford", "Focus", 0);
			string jpg = MakePicture("car.jpg", 900, 1200);

			v.PICTUREFILEPATH = jpg;
			Vehicle loaded = new Vehicle(v.VEHICLEID);
			Assert.Equal(jpg, loaded.PICTUREFILEPATH);
			// 900x1200 is scaled by 300/1200 = 0.25 to 225x300 before it is stored.
			Assert.Equal(new Size(225, 300), SizeOf(loaded.PICTURE));
		}
	}
}
