using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TheBigTemple_
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BigTempleFirstPage : MasterDetailPage
    {
        public BigTempleFirstPage()
        {
            // The menu is the Master; the Detail starts as the temple's facts page.
            InitializeComponent();
        }

        // The section is shown as the Detail itself, not in a NavigationPage of its own, so its
        // pushes go on App's NavigationPage.
        void ShowSection(Page section)
        {
            Detail = section;
            IsPresented = false;
        }

        void OnClickedBigTemple(object sender, EventArgs e) => ShowSection(new BigTempleDefaultFirst());

        void OnClickedOverview(object sender, EventArgs e) => ShowSection(new BigTempleOverview());

        void OnClickedMythos(object sender, EventArgs e) => ShowSection(new BigTempleMythos());

        void OnClickedOccasions(object sender, EventArgs e) => ShowSection(new BigTempleOccasions());

        void OnClickedLocation(object sender, EventArgs e) => ShowSection(new BigTempleReach());

        void OnClickedMap(object sender, EventArgs e) => ShowSection(new BigTempleMap());

        void OnClickedResources(object sender, EventArgs e) => ShowSection(new BigTempleLinks());
    }
}
