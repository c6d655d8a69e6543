/*
 * Builds a scrolling page that answers one question about the temple, chosen by the exact text
 * passed to the constructor. The string constructor stores that text and calls setLabel, which
 * adds a bold title and then compares the text against a fixed set of questions. For the question
 * that matches, it appends paragraphs, headed entries, images and spacer rows to a shared stack
 * layout through the two setLabelHelper overloads. The stack sits inside a scroll view that
 * becomes the page content, so long answers can be scrolled. Text that matches no question leaves
 * only the title on the page.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TheBigTemple_
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MythosExp : ContentPage
    {

        /// <summary>
        /// Question text that selects which answer is built. Only the string constructor sets it,
        /// and setLabel reads it both as the title and as the key for every comparison.
        /// </summary>
        private String mytho;

        /// <summary>
        /// Created with the page, before any constructor body runs, so setLabel can assign it as
        /// the page content straight away.
        /// </summary>
        ScrollView scroll= new ScrollView();
        /// <summary>
        /// Vertical list that every helper appends to. Children show top to bottom in the order
        /// they are added, so the order of the setLabelHelper calls and image additions in setLabel
        /// is the order on screen.
        /// </summary>
        StackLayout stackl = new StackLayout();

        /// <summary>
        /// Loads the layout declared in the XAML file. This path does not call setLabel, so the
        /// page shows only what the XAML declares.
        /// </summary>
        public MythosExp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the page entirely in code: this constructor does not call InitializeComponent, so
        /// setLabel alone supplies the content. A null str reaches mytho.Equals inside setLabel and
        /// throws a NullReferenceException there.
        /// </summary>
        public MythosExp(String str)
        {
            // Must be stored before setLabel runs, because the title and every comparison read
            // this field.
            this.mytho = str;
            setLabel();
        }

        /// <summary>
        /// Builds the whole answer in one pass: it sets the page content and background, adds the
        /// title, runs the matching answer block, then attaches the stack to the scroll view.
        /// Nothing clears the stack first, so each call appends another title and answer below
        /// whatever is already there.
        /// </summary>
        private void setLabel()
        {
            
            // The scroll view becomes the page content while it is still empty. The stack is
            // attached at the end of this method, and because the page holds this same scroll
            // instance, the finished answer appears in it.
            Content = scroll;

            // The background is given as a file name, so the image is looked up by that name among
            // the app's bundled resources.
            BackgroundImage = "scroll7.jpg";

            // Title row: the question itself in large bold text, added first so it sits above
            // whichever answer follows.
            stackl.Children.Add(new Label()
            {
                Text = mytho,
                TextColor = Color.Black,
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
                FontAttributes = FontAttributes.Bold
            });
            // The comparison is exact and case-sensitive, so the caller's text must equal the
            // literal character for character, including the trailing space in this first
            // question. The question literals all differ, so at most one block runs, even though
            // these are separate if statements rather than an else-if chain.
            if (mytho.Equals("Why did king Raja Raja Cholan build this temple? "))
            {
                // Each two-argument call adds three rows (bold header, indented body, blank
                // spacer). These five beliefs therefore add fifteen labels after the title, for
                // sixteen children in all.
                setLabelHelper(" Belief 1:", " king Raja Raja Cholan had a divine dream which insisted him to build this massive temple.");
                setLabelHelper(" Belief 2:", " Only because king Raja Raja Cholan was the ardent devotee of Lord Siva.");
                setLabelHelper(" Belief 3:", " In a way,the temple could have served a strategic purpose, considering the moat around it and the strength of it. The Cauvery river flowing around Thanjavur serves as the moat around the Big Temple.");
                setLabelHelper(" Belief 4:", " king Raja Raja Cholan believed that the temple would symbolise his power and strength.");
                setLabelHelper(" Belief 5:", " The gurus advised the king Raja Raja Cholan to atone for the sins in the form of bloodshed of his rivals to the throne, by building an edifice to Lord Siva.");

            }

            // One long paragraph with no header, so it uses the one-argument overload, which adds
            // no spacer of its own.
            if(mytho.Equals("What is the source of these huge quantities of granite used in building the temple?"))
            {
                setLabelHelper("     It is said that this temple is 40 times larger and 5 times taller than that of any known temple of its time. The wonder is that there was no Granite or mountain in the surrounding 100km radius. But the temple was built with at least 1,60,000 tons of granite. So, its construction must have involved moving and placing almost 50 tons of rock every day, not to forget carving and aligning it. With all the modern technologies, it can be a herculean task even today.  The stones should have been brought from a place that is at least 50 miles away. It is said that more than 1000 elephants were used for the construction of the Big temple. Though the source of such massive amounts of Granite remain inconclusive, few suggests that it can be from the places such as Kudimiyan Malai and Naarthamalai in Pudukkottai district, TamilNadu as there was no water stream in between making transportation of rocks easier. Other possibilities can be that the granite used by the Chola ruler could have been mined near Thiruverambur or in Tiruchirapally district about to 30 km west of Thanjavur.");
                // Passing a single space produces an indented blank label that serves as bottom
                // padding, since the one-argument overload adds no spacer.
                setLabelHelper(" ");
               
            }

            if(mytho.Equals("How was the granite cap stone placed on the top of the tower, without any modern technologies?"))
            {
                // Intro line without a header. Each theory below follows the same pattern: a
                // header with a short title through the two-argument call, then the full
                // explanation as a separate indented paragraph.
                setLabelHelper("2 possibilities to do this endeavor has been found.");

                setLabelHelper("Theory 1:","Building a ramp");
                setLabelHelper(" A huge slide from the place called Sarukai meaning slide in Tamil, was built. The granite rocks were gently pushed to the top using elephants and rollers that are probably wooden logs. People pushed the stone and Elephants were used for pulling.");

                setLabelHelper("Theory 2:","Building a spiral");
                setLabelHelper("A thick round brick wall of about 5 to 6 feet width was built as a scaffolding, called a 'saarakkattu suvar' around the tower. All the big and heavy stone blocks are kept on this scaffolding. As the stone Vimana was being built sand was poured in the gap between the scaffolding and the tower. As the tower gets built, the scaffolding is also built, like a spiraling casing and the top blocks just go up with the wall. Finally the heavy top blocks are moved into the place. The opening of the scaffolding is called the breaking of the egg shell.The scaffolding comes off, the sand spills out and the tower is revealed.If there is any mistake in the levels while building, it will show up in the 100's of feet high structure, which is seen for the first time after the scaffolding is removed.");

                // The illustration sits after the second theory's explanation. The string source
                // converts implicitly to a file-based image source, so "scaffold.jpg" is loaded by
                // that file name. CenterAndExpand centers the image horizontally and lets it take
                // spare vertical space in the stack.
                stackl.Children.Add(new Image()
                {
                    Source = "scaffold.jpg",
                    HorizontalOptions= LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand
                });

                // Leaves a blank indented row after the image, at the end of this answer.
                setLabelHelper(" ");
            }

            // This answer mixes both overloads: an intro paragraph, the first belief with its
            // image and a spacer, then the second belief's header followed by four plain
            // paragraphs that are its supporting points.
            if(mytho.Equals("How did the king Raja Raja Cholan die?"))
            {
                setLabelHelper("King Raja Raja Cholan is known as the first South Indian king who documented almost everything on stone inscriptions and copper plates, but no information is available about his death. It almost feels like a great king simply vanished into thin air, after a certain point of time. The period of Raja Raja Cholan's death is arrived at only by the time when the inscriptions stopped mentioning about him. ");

                // A two-argument call, so the header and body are followed by a spacer before the
                // image below.
                setLabelHelper("Belief 1:", " Udaiyalur is supposed to be the final resting place of the great Tamil king Raja Raja Cholan. Udaiyalur is just a kilometer away from Pazhayarai, once known as the capital of the Cholas. There is a Lingam buried in the place which is 2 feet 3 inches tall and has a diameter of 18 inches. The caretaker of the place suggests that the Lingam goes as deep as 12 feet into the soil.");
                // The same centered, file-name-based image pattern as in the cap stone answer,
                // placed directly under the first belief.
                stackl.Children.Add(new Image()
                {
                    Source = "rjrjsamaadhi.png",
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand
                });
                setLabelHelper(" ");
                // The body ends by introducing the points that follow, so the next four
                // one-argument paragraphs have to stay directly after this call.
                setLabelHelper("Belief 2: ", "He was killed by the Sri Lankan sent by the king Mahinda who was hiding from Raja Raja Cholan. from the 8th floor of the Big temple when he was supervising the temple's construction works. It is considered as the revenge for king Raja Raja Cholan's conquest of Sri Lanka. It is supported by the following points: ");

                // The supporting points are plain indented paragraphs with no headers or spacers
                // between them, so they read as one continuous list under the second belief.
                setLabelHelper("King Rajendra Chola, the illustrious son of Rajaraja, instead of completing the temple after his father's death commenced a new temple and he moved the gifts and proceeds from the Thanjavur temple to the temple he was building. ");

                setLabelHelper("Rajendra Cholan changed his capital to GangaiKondaCholapuram.  ");

                setLabelHelper("Rajendra Cholan invaded Ceylon in 1017 CE and annexed the entire island. Because of the campaign, Rajendra captured the regal jewels of the Pandyas, which Parantaka I tried to capture and the crown of the SriLankan king. He kept the SriLankan king Mahinda fifth as the life time prisoner. Mahinda died in the captivity. ");

                setLabelHelper("It is said that there was a tradition in Tamil Nadu, according to which, only if a king dies naturally, the details about his death gets inscribed in the inscriptions.");

            }

            // Four plain paragraphs with no headers, images or trailing spacer.
            if(mytho.Equals("No Chola forts survive till date, why?"))
            {
                setLabelHelper("Due to the Big temples’ size, the U.S. Senate, Versailles, the Houses of Parliament, and St. Paul’s Basilica in Rome could all fit within a single Prakara. ");
                setLabelHelper("A near-replica of the Thanjavur Big Temple built, but in a smaller version because he wanted his father’s creation to be the biggest of them all. Both temples are UNESCO heritage sites now. Artisans sent by Rajendra Cholan helped build the Angkor Wat, the world’s largest Hindu temple, in Cambodia.");
                setLabelHelper("While Chola are capable of building immortal monuments, there is only debris of their forts or palaces that can be found. And the remains suggest that their buildings were several floors. ");
                setLabelHelper("The reason is believed to be that the Chola constructed the houses, forts, palaces in such a way that they remain mortal so that only the temples where God resides, remain immortal. They ensured that the temples are always taller than the other buildings in the place.");

            }
           
            // Same four-paragraph pattern as the previous answer, built only from one-argument
            // calls.
            if(mytho.Equals("How was the granite shaped into the temple?"))
            {
                setLabelHelper("The cutting and carving of the granite stone is not an easy task till date. The fine holes that measure less than 3mm on the granite walls of the Big temple are astonishing. Drilling such a minute hole in granite at the exact angle is not an easy job. Now a days Micro drilling technologies are used for performing this. ");
                setLabelHelper("The methodology that was use in drilling the granites was believed to be weathering technology which involves changing the temperature of the rock to cut it. that sizing was done by drilling holes with chisel, putting holes into them and then pouring water into them. It is expected to break the rock block after sometime. This method suggested is caused by alternating freezing and thawing of water. The cutting of a granite rocks take more than one hour and several gallons of water with the help of the advanced equipment. These techniques itself pose different level of difficulties till date. ");
                setLabelHelper("Hard rocks of different sizes might have been mined, sized according to the requirements by partly using controlled explosions and transported to the temple sites, using trained elephants.");
                setLabelHelper("Without elephants, the transportation of the rocks might not be possible. It is said that more than 1000 elephants were used for the construction of the Thanjavur Big temple. The ingenious designers and builders, probably, might have laid a wide, strong extremely well compacted metallic road that could withstand frequent transportation of heavy granite blocks. ");
            }

            // Four headerless paragraphs. No spacer rows fall between them, because the
            // one-argument overload adds only the text label.
            if(mytho.Equals("Are there any descendants of the Cholas identified?"))
            {
                setLabelHelper("The family deity God (Kuladeivam) of imperial Cholas is Chidambaram Nataraja Temple. The Chola king Parantaka made a roof to this temple with five tons of pure Gold. Crowning ceremony for the king is performed in the Nataraja temple. According to the history, Chola kings used to crown themselves in 5 selected places of the ancient Tamil land. The Chidambaram town is one of those 5 places. ");
                setLabelHelper("The zamindars of Pichavaram enjoy this right. The zamindars get crowned in the Natarajar temple. The crown gets handed over by the Dikshitars to the descendant. Dikshitar is considered as the descendant of one of the Chola ministers who crowns the zamindar. ");
                setLabelHelper("According to sources the Dikshitars never will crown a non-Chola in the temple. During the Kalabhra rule, a powerful Kalabhra king wanted to get crowned in Chidambaram by the dikshitars. But the dikshitars refused to crown him saying 'Cholarkanri sootoomudi' meaning 'we crown only the cholas and none else'. ");
                setLabelHelper("Dr. Vaidyanathan Ganapathi Sthapati, who made the 133-feet statue of the Tamil saint-poet Tiruvalluvar, the reality is considered as the lineage of the master architect behind the Big Temple, Kunjara Mallan Raja Raja Perunthachan.");
            }

            // Two headed beliefs. Each two-argument call contributes a header, a body and a
            // spacer, giving six labels below the title.
            if(mytho.Equals("What can be the foundation of such a huge temple?"))
            {
                setLabelHelper("Belief 1: ", "The foundation to hold such a structure high may surprise you. It is said that the sand acts as the foundation for big temple. It is also believed that this is the technique that protects the temple from the earthquakes. The sand beneath absorbs the shakes or shocks that occur as the result of earthquakes and other natural calamities.");

                setLabelHelper("Belief 2: ", "The foundation is said to be deep enough to touch the hard bed rock - the laterite formation. The exposed portion of this formation could be seen along the moat and below the Sivaganga fortification. By a simple observation, the level of this formation is at least 5meter below the level of the temple. The laterite formations are always flat. Therefore, the foundation must be about 5meters. ");

            }

            // Three plain paragraphs, in the same pattern as the other headerless answers.
            if(mytho.Equals("What are the underground passages in the Big temple?"))
            {
                setLabelHelper("The underground passages were built to connect several temples built by him together. Secret passages were built in such a way that it connects the secret places of the Chola kings together like the one that connects the Palace of Raja Raja Chola and the Thanjavur Big temple. These secret passages are also consisted of many paintings that represent the greatness of king Raja Raja Chola. Most of the underground passages were blocked and closed because for the safety reasons.");
                setLabelHelper("There is said to be a 40km long tunnel from Thanjavur Big Temple to the Gangaikondacholapuram temple, built by the king Rajendra Cholan and that the entrance and exit of the tunnel at the temples are said to be seen even today.  ");
                setLabelHelper("Other tunnels can be the one that connects the Nayak king place Darbar and Thanjavur Maariamman temple, another one that leads to Vallam and the one that starts outside Thanjavur and ends at Gangai konda cholapuram.");
            }

            // The whole answer is one indented paragraph in a single small-font label.
            if(mytho.Equals("What is the speciality of these murals?"))
            {
                setLabelHelper("In terms of area the paintings occupy, the Chola paintings in the Big temple ranks second. It is believed that the king Raja Raja Cholan strictly insisted that the artists use only natural colors that are obtained from the fruits and vegetables. Chola frescoes of the Thanjavur Big Temple acts as a masterpiece of Chola art, distinguished by power, grandeur, rhythm and composition, and unparalleled by any other contemporary painting. The significance of the Chola paintings of Thanjavur is that there is great emotion in all the faces, whether it is the compassion of the guru counselling Rajaraja, or a contemplative rishi, a devout queen, an animated dancer or an angry Shiva. These are not just paintings put on the walls for aesthetic beauty but is a telltale narrating the various important historical events that occurred at that point of time. The Vedic symbols were purposely painted using solution made up of natural elements like flower petals, colorful leaves, turmeric, treated muds, crushed salts, neem, pressed herbs, etc. The lasting of such Vedic designs were ensured using medicinal learnings of Ayurved.  The Nayak kings, replaced them with a few paintings of their own, about 400 years ago. The upper layer of the Nayak paintings had further protected the Chola frescoes underneath from damage. The most admiring painting is the painting of the king Raja Raja Chola offering his respect to his guru. It serves as the first ever royal portrait.");
            }

            // Three headerless paragraphs, one call each.
            if(mytho.Equals("What are the architecture details that could be lying deep inside the construction of the Big temple?"))
            {
                setLabelHelper("This temple is said to be made by Dry-Order Construction i.e., the stones of the Vimana have been cut and put together without using any binding material like cement. The stability of this structure and the inner chamber is purely from the weight of the stones and the angles in which they have been placed. It is also said that thin lime mortar would be applied in to hold the rocks together.");
                setLabelHelper("The height of tower is 216 feet and the Tamil combination letters is 216.The height of Lingam is 12 feet and the Tamil vowel letters is 12. The distance between Lingam and Nandhi is said to be 247 feet and the total Tamil letters is 247. The lingam peedam is 18 feet and the Tamil consonants letters is 18.");
                setLabelHelper("The Garbhagriha where the Siva lingam is located is said to generate large amount of electromagnetic energy. The 80-ton stone acts a repulsive force and channels the energy to the inner areas of the temple to sustain its piousness and divinity. The positive energy radiant within in the temple structure is said to have a calming, soothing effect both mentally and physically on the devotees.");
            }

            // One paragraph, like the murals answer.
            if (mytho.Equals("What is the significance of Karuvurar in the Big Temple?"))
            {
                setLabelHelper("A popular legend about this temple refers that Cholas received help from a saint named Karuvurar. He had the idea of building a powerful energy center in a temple. However, owing to some disagreements over certain aspects of the temple, the Cholas abandoned the saint and faced with a predicament of the big lingam of Lord Siva not fitting into the peetha. It is then that the Cholas asked the saint for help. Karuvurar spat his spittoon and asked them to keep it inside the peetha so that the lingam fits. The Tiruvisaippa of Karuvur Devar, is part of the Saiva canon and describes in ten cantos, each of the sacred spots visited by the saint. The ninth canto titled, Thanjai Rajarajesvaram speaks of the temple and its presiding deity with great lyrical beauty. The saint Karuvurar played a pivotal role in the installation and consecration of the main Linga of the temple. ");
            }

            // Two headed beliefs, followed by a call with empty text.
            if (mytho.Equals("Is the shadow of the Big temple never fall on the ground?"))
            {
                setLabelHelper("Belief 1:", "During noon, the shadow of central tower will not fall on ground but on itself. The main reason is because, the basement of structure is big enough to absorb the shadow on its base itself. It is a unique idea to construct as it needs prior planning for alignment and strong prowess in mathematics and astronomical survey.");
                setLabelHelper("Belief 2:", "It is said that from morning till evening, the shadow of Vimana with shikara, keethimugas and kalasam falls on the ground, always.");
                // An empty string still yields a label whose text is the five-space indent, so it
                // acts like the single-space spacers used elsewhere.
                setLabelHelper("");
            }

            // The last question checked. Text that matched none of the questions reaches the end
            // of the method with only the title in the stack.
            if (mytho.Equals("Where is the original Nandhi installed in the Big Temple?"))
            {
                
               setLabelHelper("The original Nandhi installed during king Raja Raja Cholan's rule can be found in the prakhara of the temple. This Nandhi was made of a single stone and was also called as the Otrai Kal Nandhi. There was also belief that this Nandhi used to grow because of unknown reason and some people believe in this growth of the Nandhi. To control the growth of this Otrai Kal Nandhi, a nail was hammered in the legs of the Nandhi. But later this Nandhi was removed from the spot and placed in the left side of the temple. It is less maintained and so some damages can be seen in them.");
            }

            // Attaching the stack here, after all its children are added, puts the finished list
            // inside the scroll view that is already the page content.
            scroll.Content = stackl;
        }

        /// <summary>
        /// Adds one paragraph row: the text prefixed with five spaces as an indent, black, in the
        /// platform's small named size, with no header and no spacer. For example, " " becomes a
        /// six-space label that works as a blank row.
        /// </summary>
        private void setLabelHelper(string text)
        {
            
            stackl.Children.Add(new Label()
            {
                Text = "     " + text,
                TextColor =Color.Black,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
            });

        }

        /// <summary>
        /// Adds a headed entry as three rows in fixed order: the header in bold medium text, the
        /// body indented by five spaces in small text, and a label holding a single space as a gap
        /// before the next entry.
        /// </summary>
        private void setLabelHelper(String header, String text)
        {

            // The header text is used as given, without the indent, so any leading spaces in the
            // argument, as in " Belief 1:", show up in the header.
            stackl.Children.Add(new Label()
            {
                Text = header,
                TextColor = Color.Black,
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                FontAttributes = FontAttributes.Bold
            });
            // The body row uses the same formatting as the one-argument overload, so headed and
            // plain paragraphs line up.
            stackl.Children.Add(new Label()
            {
                Text = "     "+text,
                TextColor = Color.Black,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
            });

            // Spacer row with default font and color. It provides the vertical gap between one
            // headed entry and whatever is added next.
            stackl.Children.Add(new Label()
            {
                Text = " ",
            });
        }

    }
}
