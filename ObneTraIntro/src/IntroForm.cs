/*
 * Fills the four text blocks of the intro window with product description text in the current UI
 * language, and opens clicked hyperlinks outside the window. The constructor loads the XAML and
 * then calls ScriviTesti. ScriviTesti first writes English text into txt1 to txt4 and then
 * overwrites all four only when the culture name is exactly "it-IT". The hyperlink handler passes
 * the link target to Process.Start and marks the event as handled.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Navigation;
using System.Threading;
using System.Media;

namespace ObneTra
{
    /// <summary>
    /// Logica di interazione per IntroForm.xaml
    /// </summary>
    public partial class IntroForm : Window
    {
        public IntroForm()
        {
            // InitializeComponent must run before ScriviTesti, because txt1 to txt4 are fields
            // that are only assigned when the XAML is loaded here.
            InitializeComponent();
            ScriviTesti();
        }

        /// <summary>
        /// Handles RequestNavigate from hyperlinks in the XAML by giving the link's absolute URI to
        /// Process.Start instead of navigating inside the window.
        /// </summary>
        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            // Marking the routed event handled stops it from being processed further after the
            // link has been opened.
            e.Handled = true;
        }

        private void ScriviTesti()
        {
            // The culture name has the form "language-REGION", for example "it-IT". Because the
            // switch matches whole names, "it-CH" or a neutral "it" keeps the English text.
            string lingua = Thread.CurrentThread.CurrentUICulture.ToString();

            // default inglese
            txt1.Text =
"'Bralarex Mtconnect Service Agent'  Allows interrogation of CNC / PLC machines " +
 " equipped with Mtconnect protocol in order to " +
 " store data and show it through the website " +
 " www.shopfloor-monitor.example or our smartphone apps";

            // Each block is built from concatenated literals. Keep a space at one end of each
            // piece, or the words run together.
            txt2.Text =
"ElravioConnect is a software designed to recover and store data from " +
"the CNC and other PLC-based industrial equipment using the" +
" MTConnect® communication protocol.  " +
"The software is used to evaluate workshop productivity and " +
" identify problem areas. With the ElravioConnect app, directly from " +
" your smartphone, you can view the current status of the machine " +
" and some production data so supervisors can quickly see which " +
" machines are operating normally and which ones need attention in " +
" order to reduce machine downtime.";

            txt3.Text =
"The software does not interact with your " +
" industrial machines. Your machines, equipped with the " +
" mtconnect protocol, emit information every second: " +
" the software takes this information, orders it and " +
" offers it to you to make more targeted decisions " +
" about your production, in your business.";

            txt4.Text =
"You can find more information on the site www.shopfloor-monitor.example";

            // The switch has no default branch. Any culture other than the two listed names keeps
            // the English text assigned above.
            switch (lingua)
            {
                // The "en-US" branch assigns the same strings as the defaults, so its result is
                // the same as an unmatched culture. If you edit the English text, change both
                // copies.
                case "en-US":
                    txt1.Text =
"'Bralarex Mtconnect Service Agent'  Allows interrogation of CNC / PLC machines " +
" equipped with Mtconnect protocol in order to " +
" store data and show it through the website " +
" www.shopfloor-monitor.example or our smartphone apps";

                    txt2.Text =
"ElravioConnect is a software designed to recover and store data from " +
"the CNC and other PLC-based industrial equipment using the" +
" MTConnect® communication protocol.  " +
"The software is used to evaluate workshop productivity and " +
" identify problem areas. With the ElravioConnect app, directly from " +
" your smartphone, you can view the current status of the machine " +
" and some production data so supervisors can quickly see which " +
" machines are operating normally and which ones need attention in " +
" order to reduce machine downtime.";

                    txt3.Text =
"The software does not interact with your " +
" industrial machines. Your machines, equipped with the " +
" mtconnect protocol, emit information every second: " +
" the software takes this information, orders it and " +
" offers it to you to make more targeted decisions " +
" about your production, in your business.";

                    txt4.Text =
"You can find more information on the site www.shopfloor-monitor.example";


                    break;

                case "it-IT":
                    // The Italian branch replaces all four blocks, so none of the English default
                    // text stays visible.
                    txt1.Text =
"'Bralarex Mtconnect Service Agent' " +
"Consente l'interrogazione delle macchine " +
" CNC/PLC dotate di protocollo Mtconnect per poter " +
" immagazzinare i dati e mostrarveli attraverso il " +
" sito web www.shopfloor-monitor.example o le nostre app per " +
" smartphone";

                    txt2.Text =
"ElravioConnect è un software progettato per recuperare e archiviare " +
"dati dalle macchine CNC e da altri sistemi industriali " +
"basati su PLC che utilizzano il protocollo di " +
"comunicazione MTConnect®.Il software viene utilizzato per " +
"valutare la produttività dell'officina e identificare le " +
"aree problematiche. Con l'app ElravioConnect, direttamente dallo " +
"smartphone, è possibile visualizzare lo stato corrente della " +
"macchina e alcuni dati di produzione in modo che i responsabili" +
" possano vedere rapidamente quali macchine funzionano " +
"normalmente e quali richiedono attenzione, con il fine ultimo " +
"di ridurre i tempi di fermo macchina e aumentare l'efficienza.";

                    txt3.Text =
"Il software non interagisce con le " +
" vostre macchine industriali. Le vostre macchine, dotate di " +
"protocollo mtconnect, ogni secondo emettono  informazioni : " +
"il software preleva queste informazioni le ordina  e ve lo " +
"propone per farvi prendere decisioni più mirati sulla  vostra" +
" produzione , nella vostra attività.  ";

                    // Only txt4 holds the site address in plain text. txt1 mentions it inside the
                    // longer description.
                    txt4.Text =
"Potete trovare maggiori informazioni sul sito www.shopfloor-monitor.example";



                    break;

            }
        }
    }
}
