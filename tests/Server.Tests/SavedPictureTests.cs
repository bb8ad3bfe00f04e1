using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using Brarovo.Data;
using Brarovo.UI.Common.Helpers;
using Xunit;

namespace Server.Tests
{
	/// <summary>A picture (a product's, a chart's, a hall's) saved through the client's image service and loaded back.</summary>
	public class SavedPictureTests : IDisposable
	{
		private readonly ServerStandIn server = new ServerStandIn();

		public void Dispose()
		{
			ServerSession.Disconnect();
			server.Dispose();
		}

		[Fact]
		public void ASavedPictureLoadsBack()
		{
			ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None);
			using (var picture = new Bitmap(3, 2))
			{
				picture.SetPixel(1, 1, Color.Red);

				var id = ImageServiceHelper.SaveImageToServer(picture, ImageFormat.Png, null, null, "Product.image");
				var loaded = ImageServiceHelper.LoadImageFromServer(id).Image as Bitmap;

				Assert.NotNull(loaded);
				Assert.Equal(picture.Size, loaded.Size);
				Assert.Equal(Color.Red.ToArgb(), loaded.GetPixel(1, 1).ToArgb());
			}
		}
	}
}
