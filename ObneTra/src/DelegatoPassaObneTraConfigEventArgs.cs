/*
 * Wraps an ObneTraFileConfig in event arguments set once by the constructor, so that handlers of a
 * DelegatoPassaObneTraConfig event can read it through Valore.
 */
using System;

namespace ObneTra
{
    public delegate void DelegatoPassaObneTraConfig(object sender, DelegatoPassaObneTraConfigEventArgs e);

    //Classe EventArgs
    public class DelegatoPassaObneTraConfigEventArgs : EventArgs
    {
        private ObneTraFileConfig d;

        public DelegatoPassaObneTraConfigEventArgs(ObneTraFileConfig value)
        {
            d = value;
        }

        public ObneTraFileConfig Valore
        {
            get { return d; }
        }
    } // Classe DelegatoPassaObneTraConfigEventArgs
}
