/*
 * Builds a face image from three combo boxes: skin type, hairstyle and hair colour. Each combo is
 * bound to a static display-text array. The Frisur, Typus and Haarfarbe properties map between
 * external numbers and combo indices, and every setter calls Compose again. The *File and *Text
 * arrays are parallel and are indexed by the same position.
 */
using System;
using System.Windows.Forms;
using AnstossEditor.Codes;


namespace AnstossEditor.Controls
{
    /// <summary>
    /// Zusammenfassung für ImageComposer.
    /// </summary>
    public partial class ImageComposer : System.Windows.Forms.Form
    {


    public ImageComposer()
        {
            InitializeComponent();
            // Binding to the Text arrays makes each combo index line up with the matching File and
            // Varianten arrays.
            cb_haarfarbe.DataSource = ImageComposer.HaarFarbeText;
            cb_typus.DataSource = TypusText;
            cb_frisur.DataSource = FrisurText;

        }

        /// <summary>
        /// Numberformat: i.e. 1 = Plateau
        /// </summary>
        public int Frisur
        {
            get
            {
                // Zero-based: 0 is Glatze and 1 is Plateau.
                return cb_frisur.SelectedIndex;
            }

            set
            {
                cb_frisur.SelectedIndex = value;
                Compose();
            }
        }

        /// <summary>
        /// Numberformat: i.e. 2 = Mediterran
        /// </summary>
        public int Typus
        {
            get
            {
                // Typus is one-based, unlike the other properties: index 1 returns 2, which is
                // Mediterran.
                return cb_typus.SelectedIndex + 1 ;
            }

            set
            {
                // Setting 2 selects index 1. A value of 0 would give index -1.
                cb_typus.SelectedIndex = value - 1;
                Compose();
            }
        }

        private void cb_typus_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cb_typus.SelectedIndex > -1)
            {
                // The highest variant number is one less than the count. For example,
                // Mitteleuropäisch has 6 variants, so the maximum is 5 and Mediterran's maximum is
                // 2.
                num_variante.Maximum = TypusVarianten[cb_typus.SelectedIndex] - 1;
            }
            Compose();
        }

        /// <summary>
        /// Numberformat: i.e. 3 = Rot
        /// </summary>
        public int Haarfarbe
        {
            get
            {
                return cb_haarfarbe.SelectedIndex;
            }

            set
            {
                // Value 4 is past the four colours and stands for bald. It selects the first
                // hairstyle, Glatze, and leaves the colour combo unchanged; the Frisur setter does
                // the recompose.
                if (4 == value)
                {
                    Frisur = 0; //glatze
                    return;
                }
                cb_haarfarbe.SelectedIndex = value;
                Compose();
            }
        }

        #region Properties
        /// <summary>
        /// Same order as HaarFarbeText, so one index gives both the display name and the file name.
        /// </summary>
        public static string[] HaarFarbeFile = {
												   "Schwarz",
												   "Braun",
												   "Blond",
												   "Rot"};
        public static string[] HaarFarbeText = {
												   "Schwarz",
												   "Braun",
												   "Blond",
												   "Rot"};

        /// <summary>
        /// Parallel to BerufsgruppeVariante: index 0 pairs "manager" with 20.
        /// </summary>
        public static string[] BerufsgruppeName = {
                                                      "manager",
                                                      "praesident",
                                                      "experte",
                                                      "berater",
                                                      "prominente",
                                                      "arzt"
                                                  };
        public static int[] BerufsgruppeVariante = {
                                                       20,
                                                       10,
                                                       5,
                                                       8,
                                                       5,
                                                       16
                                                   };

        public static Random r = new Random();

        public static string[] TypusFile =  {
												 "mitteleuro",
												 "mediterran",
												 "asiatisch",
												 "afrikanisch",
												 "nordisch",
												 "nordafrikanisch"};
        public static string[] TypusText = {
												 "Mitteleuropäisch",
												 "Mediterran",
												 "Asiatisch",
												 "Afrikanisch",
												 "Nordeuropäisch",
												 "Nordafrikanisch"};
        /// <summary>
        /// Parallel to TypusFile and TypusText, giving the number of variants for each type.
        /// </summary>
        public static int[] TypusVarianten = {
												 6,
												 3,
												 2,
												 2,
												 2,
												 2};
        /// <summary>
        /// The empty first entry pairs with "Glatze" in FrisurText, so bald has no hairstyle file.
        /// </summary>
        public static string[] FrisurFile = {
												"",
												"plateau",
												"mittelscheitel",
												"seitenscheitel",
												"geheimratsecken",
												"mittellang_1",
												"dreadlocks",
												"locken",
												"dreadlocks_zopf",
												"pferdeschwanz",
												"kurzrasiert",
												"mittellang_2",
												"locken_kurz"};
        public static string[] FrisurText = {
												"Glatze",
												"Plateau",
												"Mittelscheitel",
												"Seitenscheitel",
												"Geheimratsecken",
												"Mittellang (1)",
												"Rastalocken",
												"Locken",
												"Rastalocken mit Zopf",
												"Pferdeschwanz",
												"Kurzrasiert",
												"Mittellang (2)",
												"kurze Locken"};
        #endregion
    }

}
