/*
 * Carries an error flag and a message as event data for handlers of the DelegatoPassaErrore
 * delegate; the constructor sets both and the properties only read them back.
 */
using System;

namespace ObneTra
{
    public delegate void DelegatoPassaErrore(object sender, DelegatoPassaErroreEventArgs e);

    public class DelegatoPassaErroreEventArgs : EventArgs
    {
        private Boolean errore = false;
        private String serrore = "";
        private String company = "";

        public DelegatoPassaErroreEventArgs(Boolean errore, String s_errore)
        {
            this.errore = errore;
            serrore = s_errore;
        }

        public Boolean Errore
        {
            get
            {
                return errore;
            }
        }

        public String Serrore
        {
            get
            {
                return serrore;
            }
        }

    }
}
