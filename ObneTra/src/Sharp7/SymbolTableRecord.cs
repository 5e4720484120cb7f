/*
 * Plain data record holding a symbol together with its address and comment, all as settable
 * strings.
 */
namespace Sharp7
{
    public class SymbolTableRecord
    {
        public string Symbol { set; get; }
        public string Address { set; get; }
        public string Comment { set; get; }
    }
}
