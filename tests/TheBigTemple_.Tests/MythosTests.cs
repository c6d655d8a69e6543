/*
 * Taps each row of the Mythos question list and checks the MythosExp page that the tap pushes onto
 * the app's NavigationPage, popping it after each tap.
 */
using System.Linq;
using Xamarin.Forms;
using Xunit;
using static TheBigTemple_.Tests.AppRun;

namespace TheBigTemple_.Tests
{
    public class MythosTests
    {
        // Taps row index of the Mythos list, as a tap on the phone does, and gives the page it pushes.
        static MythosExp TapQuestion(NavigationPage navigation, ListView questions, int index)
        {
            // The cell argument is null, as in the console host.
            questions.NotifyRowTapped(index, null);
            var answer = Assert.IsType<MythosExp>(navigation.CurrentPage);
            // Popping returns to the Mythos page, so the next row is tapped from the list again.
            navigation.PopAsync();
            return answer;
        }

        [Fact]
        public void EveryQuestionOpensItsHeadingWithAnAnswerBelow()
        {
            var navigation = Start();
            var questions = Find<ListView>(Open(navigation, "Mythos")).Single();
            var texts = questions.ItemsSource.Cast<string>().ToList();

            for (var index = 0; index < texts.Count; index++)
            {
                var labels = Texts(TapQuestion(navigation, questions, index)).ToList();
                // The first label repeats the row's text, and at least one later label must be
                // non-blank.
                Assert.Equal(texts[index], labels[0]);
                Assert.Contains(labels.Skip(1), text => text.Trim().Length > 0);
            }
        }

        [Fact]
        public void ShadowQuestionShowsItsTwoBeliefs()
        {
            var navigation = Start();
            var questions = Find<ListView>(Open(navigation, "Mythos")).Single();
            // Contains is case-sensitive, so this finds the first question with a lowercase
            // "shadow".
            var shadow = questions.ItemsSource.Cast<string>().ToList().FindIndex(text => text.Contains("shadow"));

            var labels = Texts(TapQuestion(navigation, questions, shadow)).ToList();

            // The answer must show both beliefs as separate labels.
            Assert.Contains("Belief 1:", labels);
            Assert.Contains("Belief 2:", labels);
        }
    }
}
