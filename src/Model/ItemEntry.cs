namespace App.Resources
{
   using System.Collections.Generic;
   using System.IO;

   /// <summary>
   /// One named entry of a character's Items, Skills, Abilities or Statuses.
   /// </summary>
   internal sealed class ItemEntry
   {
      internal string Name { get; set; }

      /// <summary>
      /// The list controls show an entry by its name.
      /// </summary>
      public override string ToString()
      {
         return this.Name;
      }

      /// <summary>
      /// Reads an Int32 count, then that many names.
      /// </summary>
      internal static List<ItemEntry> ReadList(BinaryReader reader)
      {
         List<ItemEntry> entries = new List<ItemEntry>();
         int count = reader.ReadInt32();
         for (int i = 0; i < count; i++)
         {
            entries.Add(new ItemEntry { Name = reader.ReadString() });
         }
         return entries;
      }

      internal static void WriteList(BinaryWriter writer, List<ItemEntry> entries)
      {
         writer.Write(entries.Count);
         foreach (ItemEntry entry in entries)
         {
            writer.Write(entry.Name);
         }
      }
   }
}
