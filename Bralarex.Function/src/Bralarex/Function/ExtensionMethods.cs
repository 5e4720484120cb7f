namespace Bralarex.Function
{
 public static class ExtensionMethods
  {
        //NOTA: un metodo di estensione non sarà valido se la sua classe di conteiner non sarà dichiarata come statica

        ///Conversione di un qualsiasi ojectect in un stringa valida ritornando stringa vuota in caso di valore nullo
        public static string NullSafeToString(this object obj)
        {
            return obj != null ? obj.ToString() : string.Empty;
        }
    }
}
