/*
 * Opens a maps app at the temple when the button is clicked, building a platform-specific map URL
 * from a fixed name, coordinates and address.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TheBigTemple_
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class BigTempleReach : ContentPage
	{
		public BigTempleReach ()
		{
			InitializeComponent ();
		}
		private void Button_Clicked(object sender, EventArgs e)
		{
      var addressName = "Big Temple".Replace("&", "and");
			var latitude = "10.782783";
			var longitude = "79.131846";
      // Escaped so that spaces are percent-encoded in the Android geo query.
      var address = Uri.EscapeUriString("Big Temple, Membalam Road, Balaganapathy Nagar, Thanjavur, Tamil Nadu, India");
			var coords   = string.Format("{0},{1}", latitude, longitude);

			var url      = "";

			if (Device.RuntimePlatform == Device.iOS)
				url      = $"http://maps.apple.com/maps?q={addressName.Replace(' ', '+')}&sll={coords}";

			// Android queries the escaped address, falling back to the coordinates if it is blank,
			// and labels the pin with the name.
			if (Device.RuntimePlatform == Device.Android)
				url        = $"geo:0,0?q={ (string.IsNullOrWhiteSpace(address) ? coords : address) }({addressName})";

			if (Device.RuntimePlatform == Device.UWP)
				url        = $"bingmaps:?cp={coords}&q={addressName}";

			Device.OpenUri(new Uri(url));
		}
	}
}
