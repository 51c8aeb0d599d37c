// Stand-in for the program's hidden string table. The real table is not part of this source, and
// its strings are not decoded here: Get returns the id itself as text (1328 gives "1328"). Where
// the program looks a thing up by such a string, the other side (a resource key, a slider's Tag)
// carries the same id text.
namespace App.Resources
{
   internal static class StringTable
   {
      internal static string Get(int id)
      {
         return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
      }
   }
}
