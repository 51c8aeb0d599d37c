namespace App.Resources
{
   using System.ComponentModel;
   using System.IO;

   /// <summary>
   /// Writes the loaded model back to the file it came from, on the save worker's thread.
   /// </summary>
   internal sealed class BackgroundSaver
   {
      /// <summary>
      /// Writes CommandHub, ImageCache and PageItems in the order BackgroundLoader reads them, keeps
      /// the bytes in FileBuffer and writes them to CommandHub.FilePath.
      /// </summary>
      internal void Save(BackgroundWorker worker, DoWorkEventArgs args)
      {
         worker.ReportProgress(0);
         using (MemoryStream stream = new MemoryStream())
         using (BinaryWriter writer = new BinaryWriter(stream))
         {
            AppState.CommandHub.Write(writer);
            worker.ReportProgress(25);
            AppState.ImageCache.Write(writer);
            worker.ReportProgress(50);
            Actor.WriteList(writer, AppState.PageItems);
            worker.ReportProgress(75);
            writer.Flush();
            AppState.FileBuffer = stream.ToArray();
         }
         File.WriteAllBytes(AppState.CommandHub.FilePath, AppState.FileBuffer);
         worker.ReportProgress(100);
      }
   }
}
