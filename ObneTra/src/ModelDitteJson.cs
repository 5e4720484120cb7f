/*
 * Plain data holder pairing a code with a name, without behaviour.
 */
namespace ObneTra
{
    public class ModelDitteJson
    {
        public string code { get; set; }
        public string name { get; set; }

    }
}
