namespace Bralarex.Function
{
 public static class Estensioni
  {
        //NOTA: un metodo di estensione non sarà valido se la sua classe di conteiner non sarà dichiarata come statica

        //metodo serializza
        public static string SerializeObject<T>(this T toSerialize)
        {
            System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(toSerialize.GetType());
            System.IO.StringWriter textWriter = new System.IO.StringWriter();

            xmlSerializer.Serialize(textWriter, toSerialize);
            return textWriter.ToString();
        }
    }
}
