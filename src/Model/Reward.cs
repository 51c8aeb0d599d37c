namespace App.Resources
{
   using System.Globalization;
   using System.IO;

   /// <summary>
   /// The four values at the head of a save file, held as decimal digits as DecimalSettingsControl
   /// parses and writes them, and the path the file was loaded from.
   /// </summary>
   internal sealed class Reward
   {
      internal string FilePath { get; set; }

      internal string Hate { get; set; }

      internal string Conscious { get; set; }

      internal string Memory { get; set; }

      internal string Skill { get; set; }

      /// <summary>
      /// Reads the four Int64 values in file order; FilePath is left to the caller.
      /// </summary>
      internal static Reward Read(BinaryReader reader)
      {
         Reward reward = new Reward();
         reward.Hate = reader.ReadInt64().ToString(CultureInfo.InvariantCulture);
         reward.Conscious = reader.ReadInt64().ToString(CultureInfo.InvariantCulture);
         reward.Memory = reader.ReadInt64().ToString(CultureInfo.InvariantCulture);
         reward.Skill = reader.ReadInt64().ToString(CultureInfo.InvariantCulture);
         return reward;
      }

      internal void Write(BinaryWriter writer)
      {
         writer.Write(long.Parse(this.Hate, CultureInfo.InvariantCulture));
         writer.Write(long.Parse(this.Conscious, CultureInfo.InvariantCulture));
         writer.Write(long.Parse(this.Memory, CultureInfo.InvariantCulture));
         writer.Write(long.Parse(this.Skill, CultureInfo.InvariantCulture));
      }
   }
}
