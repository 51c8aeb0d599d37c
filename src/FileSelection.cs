namespace App.Resources
{
   /// <summary>
   /// The file that the next load reads.
   /// </summary>
   internal static class FileSelection
   {
      internal static void Select(string path)
      {
         AppState.FileName = path;
      }
   }
}
