/*
 * Event arguments that hand a MtConnectServer, set once in the constructor, to handlers through
 * the read-only Valore property.
 */
using System;

namespace ObneTra
{
    //Classe EventArgs
    public class EventoPassaMtConectServerEventArgs : EventArgs
    {
        private MtConnectServer d;

        public EventoPassaMtConectServerEventArgs(MtConnectServer value)
        {
            d = value;
        }

        public MtConnectServer Valore
        {
            get { return d; }
        }
    } // Classe EventoPassaMtConectServerEventArgs
}
