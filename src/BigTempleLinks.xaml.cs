/*
 * Shows a page whose handlers each replace the page content with an embedded web view and point it
 * at one fixed address. Every handler first calls OnClickedLinks, which builds a layout around the
 * shared openLink view, and then sets that view's Source. While the view navigates, a loading
 * label is shown. One button opens a fresh copy of this page, and another steps back in the view's
 * own history.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace TheBigTemple_
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class BigTempleLinks : ContentPage
	{
		/// <summary>
		/// One web view per page instance, kept in a field so OnClickedLinks and every handler
		/// reach the same view and its history; its requested size is set once here.
		/// </summary>
		WebView openLink = new WebView () { HeightRequest = 1000, WidthRequest = 1000 };
		

		public BigTempleLinks()
		{
			// Builds the page's initial content from its XAML markup; OnClickedLinks later
			// replaces that content.
			InitializeComponent();

		}

		void OnClickedLinks()
		{
			// Each call builds a new stack, and assigning it to Content replaces whatever was
			// shown before, including the XAML layout.
			var stack = new StackLayout ();
			var loading = new Label {
				Text = "Loading..",
				HorizontalOptions = LayoutOptions.Center,
				IsVisible = false
			};
			var btn = new Button {
				Text = "Go To Resources",
				HorizontalOptions = LayoutOptions.StartAndExpand
			};
			var btn2 = new Button {
				Text = "Previous page",
				HorizontalOptions = LayoutOptions.EndAndExpand
			};
			// The label shows when a navigation starts and hides when it finishes, so it reflects
			// loading for each page the view visits.
			openLink.Navigating += delegate {              
				loading.IsVisible = true;
			};
			openLink.Navigated += delegate {
				loading.IsVisible = false;
			};
			btn.Clicked += delegate {//Navigation in app
				// Pushes a new instance, whose constructor loads the XAML content again, rather
				// than restoring this page's replaced content.
				Navigation.PushAsync(new BigTempleLinks());
			};
			btn2.Clicked += delegate {
				// Moves back in the web view's browsing history, not in the app's navigation
				// stack.
				openLink.GoBack ();
			};
			stack.Children.Add (loading);
			stack.Children.Add (btn);
			stack.Children.Add (btn2);
			stack.Children.Add (openLink);
			Content = stack;
		}

		void OnClickedTourHQ(object sender, EventArgs e)
		{
			OnClickedLinks ();
			// Source is set after OnClickedLinks, so the view is already in the new layout; the
			// string converts to a URL web view source.
			openLink.Source = "https://www.tourhq.com/india/tanjore-tours-guide";
		}

		void OnClickedIndia(object sender, EventArgs e)
		{
			OnClickedLinks ();
			openLink.Source = "http://www.india.com/travel/thanjavur/places-to-visit/temples-brahadeeswarar-temple/";
		}

		void OnClickedTrawell(object sender, EventArgs e)
		{
			OnClickedLinks ();
			openLink.Source = "https://www.trawell.in/tamilnadu/thanjavur";
		}

		void OnClickedYt1(object sender, EventArgs e)
		{
			OnClickedLinks ();
			openLink.Source = "https://www.youtube.com/watch?v=8az3S3o1xwk";
		}

		void OnClickedYt2(object sender, EventArgs e)
		{
			OnClickedLinks ();
			openLink.Source = "https://www.youtube.com/watch?v=-qAkHGN62mk";
		}

		void OnClickedYt3(object sender, EventArgs e)
		{
			OnClickedLinks ();
			openLink.Source = "https://www.youtube.com/watch?v=D3yBuyu_FOA";
		}

		void OnClickedYt4(object sender, EventArgs e)
		{
			OnClickedLinks ();
			openLink.Source = "https://www.youtube.com/watch?v=zZJCaZrecRo";
		}

		void OnClickedYt5(object sender, EventArgs e)
		{
			OnClickedLinks ();
			openLink.Source = "https://www.youtube.com/watch?v=OG8Kves8CbI";
		}

		void OnClickedUnesco(object sender, EventArgs e)
		{
			OnClickedLinks ();
			openLink.Source = "http://whc.unesco.org/en/list/250";
		}

		void OnClickedAsi(object sender, EventArgs e)
		{
			OnClickedLinks ();
			openLink.Source = "http://asi.nic.in/asi_monu_whs_cholabt.asp";
		}

		void OnClickedHb(object sender, EventArgs e)
		{
			OnClickedLinks ();
			openLink.Source = "http://haribhakt.com/secrets-of-the-tanjore-thanjavur-big-temple-built-by-raja-chola/";
		}

		void OnClickedFl(object sender, EventArgs e)
		{
			OnClickedLinks ();
			openLink.Source = "http://www.frontline.in/static/html/fl2713/stories/20100702271312300.htm";
		}

		void OnClickedWi(object sender, EventArgs e)
		{
			OnClickedLinks ();
			openLink.Source = "http://www.whatisindia.com/inscriptions/south_indian_inscriptions/volume_2/introduction.html";
		}

		void OnClickedPs(object sender, EventArgs e)
		{
			OnClickedLinks ();
			openLink.Source = "https://www.goodreads.com/book/show/18373942-ponniyin-se";
		}

		void OnClickedUdaiyar(object sender, EventArgs e)
		{
			OnClickedLinks ();
			openLink.Source = "https://www.goodreads.com/book/show/6705635-1-udayar";
		}

		void OnClickedRk(object sender, EventArgs e)
		{
			OnClickedLinks ();
			openLink.Source = "https://www.goodreads.com/book/show/17800275";
		}

		void OnClickedVengai(object sender, EventArgs e)
		{
			OnClickedLinks ();
			openLink.Source = "https://www.goodreads.com/book/show/13503755-vengaiyin-maindhan";
		}

		void OnClickedGangai(object sender, EventArgs e)
		{
			OnClickedLinks ();
			openLink.Source = "https://www.goodreads.com/book/show/17800261-1-gangai-konda-cholan";
		}
	}
}
