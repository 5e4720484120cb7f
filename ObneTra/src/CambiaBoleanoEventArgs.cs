/*
 * Defines event arguments for two notifications, each fixed at construction: one carries a single
 * read-only boolean and is used with the CambiaBoleano delegate, and the other carries an integer
 * and a string.
 */
using System;

namespace ObneTra
{
    public delegate void CambiaBoleano(object sender, CambiaBoleanoEventArgs e);

    public class CambiaBoleanoEventArgs : EventArgs
    {
        private bool bValore;
        public CambiaBoleanoEventArgs(bool value)
        {
            bValore = value;
        }
        public bool Valore
        {
            get { return bValore; }
        }
    } // Classe CambiaBoleanoEventArgs

    public class CambiaValoreEventArgs : EventArgs
    {
        private int iDataIntero;
        private string sDataStringa;
        public CambiaValoreEventArgs(int i, string s)
        {
            iDataIntero = i;
            sDataStringa = s;
        }
        public CambiaValoreEventArgs(string s)
        {
            // The string-only constructor sets DataIntero to 0, so a handler cannot tell it apart
            // from an explicit zero.
            iDataIntero = 0;
            sDataStringa = s;
        }
        public int DataIntero
        {
            get { return iDataIntero; }
        }
        public string DataStringa
        {
            get { return sDataStringa; }
        }
    } // Classe CambiaValoreEventArgs
}
