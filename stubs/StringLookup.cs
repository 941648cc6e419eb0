// Stand-in for the product's hidden string table (StringTable.StringLookup). The owner's rule is that
// no hidden string is decoded, so each id gives back its own digits: no table of texts, no guessing.
namespace StringTable
{
    public static class StringLookup
    {
        public static string GetString(int id)
        {
            return id.ToString();
        }
    }
}
