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
      /// Writes Reward, SaveData and Actors in the order BackgroundLoader reads them, keeps
      /// the bytes in FileBuffer and writes them to Reward.FilePath.
      /// </summary>
      internal void Save(BackgroundWorker worker, DoWorkEventArgs args)
      {
         worker.ReportProgress(0);
         using (MemoryStream stream = new MemoryStream())
         using (BinaryWriter writer = new BinaryWriter(stream))
         {
            AppState.Reward.Write(writer);
            worker.ReportProgress(25);
            AppState.SaveData.Write(writer);
            worker.ReportProgress(50);
            Actor.WriteList(writer, AppState.Actors);
            worker.ReportProgress(75);
            writer.Flush();
            AppState.FileBuffer = stream.ToArray();
         }
         File.WriteAllBytes(AppState.Reward.FilePath, AppState.FileBuffer);
         worker.ReportProgress(100);
      }
   }
}
