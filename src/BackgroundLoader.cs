namespace App.Resources
{
   using System.ComponentModel;
   using System.IO;

   /// <summary>
   /// Loads the selected save file on the load worker's thread.
   /// </summary>
   internal sealed class BackgroundLoader
   {
      /// <summary>
      /// True when the selected path is an existing file; false for none, a folder or a file
      /// that has gone.
      /// </summary>
      internal static bool CanLoad()
      {
         return File.Exists(AppState.FileName);
      }

      /// <summary>
      /// Reads AppState.FileName into FileBuffer and parses it into Reward, SaveData and
      /// Actors. A file cut short throws EndOfStreamException, which the worker hands to its
      /// completion handler; the parts are stored only after all of them were read.
      /// </summary>
      internal void Load(BackgroundWorker worker, DoWorkEventArgs args)
      {
         AppState.FileBuffer = File.ReadAllBytes(AppState.FileName);
         worker.ReportProgress(20);
         using (BinaryReader reader = new BinaryReader(new MemoryStream(AppState.FileBuffer)))
         {
            Reward reward = Reward.Read(reader);
            reward.FilePath = AppState.FileName;
            worker.ReportProgress(40);
            SaveData data = SaveData.Read(reader);
            worker.ReportProgress(60);
            System.Collections.Generic.List<Actor> actors = Actor.ReadList(reader);
            worker.ReportProgress(80);
            AppState.Reward = reward;
            AppState.SaveData = data;
            AppState.Actors = actors;
         }
         worker.ReportProgress(100);
      }
   }
}
