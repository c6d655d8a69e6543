using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TheBigTemple_
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();

            // Wrapping the first page in a NavigationPage gives the app page history, so later
            // pages can be pushed and popped.
            Application.Current.MainPage = new NavigationPage(new BigTempleFirstPage());
        }

        protected override void OnStart()
        {
            // Handle when your app starts
        }

        protected override void OnSleep()
        {
            // Handle when your app sleeps
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
        }
    }
}
