/*
 * Shows a fixed list of temple questions and opens a MythosExp page for whichever one is tapped.
 * The constructor fills the list view, the tap handler passes the question text on, and the
 * selection handler clears the row highlight after each pick.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TheBigTemple_
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class BigTempleMythos : ContentPage
	{
		public BigTempleMythos()
		{
			// This must run first because it creates mythosListview from the XAML.
			InitializeComponent();

			var mythos = new List<string>();

			mythos.Add("Why did king Raja Raja Cholan build this temple? ");
            mythos.Add("What is the source of these huge quantities of granite used in building the temple?");
            mythos.Add("How was the granite cap stone placed on the top of the tower, without any modern technologies?");
            mythos.Add("How did the king Raja Raja Cholan die?");
            mythos.Add("No Chola forts survive till date, why?");
            mythos.Add("How was the granite shaped into the temple?");
            mythos.Add("Are there any descendants of the Cholas identified?");
            mythos.Add("What can be the foundation of such a huge temple?");
            mythos.Add("What are the underground passages in the Big temple?");
            mythos.Add("What is the speciality of these murals?");
            mythos.Add("What are the architecture details that could be lying deep inside the construction of the Big temple?");
            mythos.Add("What is the significance of Karuvurar in the Big Temple?");
            mythos.Add("Is the shadow of the Big temple never fall on the ground?");
            mythos.Add("Where is the original Nandhi installed in the Big Temple?");

			// The strings themselves are the items, so each row's text is also the value the tap
			// handler receives.
			mythosListview.ItemsSource = mythos;
		}

		void OnClickedCell(object sender, ItemTappedEventArgs e) {
			// e.Item is the tapped question string, passed unchanged to the new page.
			Navigation.PushAsync (new MythosExp (e.Item.ToString()));
		}

        void OnSelectedCell(object sender, SelectedItemChangedEventArgs e)
        {
			// Clearing SelectedItem below raises this event again with null, and this check ends
			// that second call.
			if (e.SelectedItem == null)
            {
                return;
            }

            ((ListView)sender).SelectedItem = null;
        }
	}
}
