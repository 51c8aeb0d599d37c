/*
 * Holds one character and moves lists of characters to and from the save file's binary form.
 * BackgroundLoader calls ReadList after SaveData, and BackgroundSaver calls WriteList after
 * SaveData.Write, so both methods must keep the same field order or every later byte is read out
 * of place.
 */
namespace App.Resources
{
   using System.Collections.Generic;
   using System.IO;

   /// <summary>
   /// One character of a save file: a name, fifteen values and four lists. Value 1 is held as
   /// text, the number that StatePanel.UpdateValues parses; values 2 to 15 are Int32.
   /// </summary>
   internal sealed class Actor
   {
      internal string Name { get; set; }

      /// <summary>
      /// Kept as text and written with BinaryWriter's length-prefixed string, unlike the Int32
      /// values 2 to 15.
      /// </summary>
      internal string Value1 { get; set; }

      internal int Value2 { get; set; }

      internal int Value3 { get; set; }

      internal int Value4 { get; set; }

      internal int Value5 { get; set; }

      internal int Value6 { get; set; }

      internal int Value7 { get; set; }

      internal int Value8 { get; set; }

      internal int Value9 { get; set; }

      internal int Value10 { get; set; }

      internal int Value11 { get; set; }

      internal int Value12 { get; set; }

      internal int Value13 { get; set; }

      internal int Value14 { get; set; }

      internal int Value15 { get; set; }

      /// <summary>
      /// Each list starts empty and ReadList replaces it with the list it reads; the private setter
      /// leaves only Actor to swap it.
      /// </summary>
      internal List<ItemEntry> Items { get; private set; } = new List<ItemEntry>();

      internal List<ItemEntry> Skills { get; private set; } = new List<ItemEntry>();

      internal List<ItemEntry> Abilities { get; private set; } = new List<ItemEntry>();

      internal List<ItemEntry> Statuses { get; private set; } = new List<ItemEntry>();

      /// <summary>
      /// HudPanel lists the characters by name.
      /// </summary>
      public override string ToString()
      {
         return this.Name;
      }

      /// <summary>
      /// Reads an Int32 count, then that many characters: name, value 1 as a string, values 2
      /// to 15 as Int32, then Items, Skills, Abilities and Statuses.
      /// </summary>
      internal static List<Actor> ReadList(BinaryReader reader)
      {
         List<Actor> actors = new List<Actor>();
         // A count of zero or below reads no characters. A count larger than the data throws
         // EndOfStreamException partway, which BackgroundLoader passes on to its worker.
         int count = reader.ReadInt32();
         for (int i = 0; i < count; i++)
         {
            Actor actor = new Actor();
            actor.Name = reader.ReadString();
            actor.Value1 = reader.ReadString();
            actor.Value2 = reader.ReadInt32();
            actor.Value3 = reader.ReadInt32();
            actor.Value4 = reader.ReadInt32();
            actor.Value5 = reader.ReadInt32();
            actor.Value6 = reader.ReadInt32();
            actor.Value7 = reader.ReadInt32();
            actor.Value8 = reader.ReadInt32();
            actor.Value9 = reader.ReadInt32();
            actor.Value10 = reader.ReadInt32();
            actor.Value11 = reader.ReadInt32();
            actor.Value12 = reader.ReadInt32();
            actor.Value13 = reader.ReadInt32();
            actor.Value14 = reader.ReadInt32();
            actor.Value15 = reader.ReadInt32();
            actor.Items = ItemEntry.ReadList(reader);
            actor.Skills = ItemEntry.ReadList(reader);
            actor.Abilities = ItemEntry.ReadList(reader);
            actor.Statuses = ItemEntry.ReadList(reader);
            actors.Add(actor);
         }
         return actors;
      }

      internal static void WriteList(BinaryWriter writer, List<Actor> actors)
      {
         // The count goes first so ReadList knows how many characters follow. Example: one
         // character named "A" with Value1 "10" and four empty lists takes 4 + 2 + 3 + 56 + 16 =
         // 81 bytes: the count, two length-prefixed strings, fourteen Int32 values and four Int32
         // list counts.
         writer.Write(actors.Count);
         foreach (Actor actor in actors)
         {
            // BinaryWriter throws ArgumentNullException on a null string, so Name and Value1 must
            // be set before saving.
            writer.Write(actor.Name);
            writer.Write(actor.Value1);
            writer.Write(actor.Value2);
            writer.Write(actor.Value3);
            writer.Write(actor.Value4);
            writer.Write(actor.Value5);
            writer.Write(actor.Value6);
            writer.Write(actor.Value7);
            writer.Write(actor.Value8);
            writer.Write(actor.Value9);
            writer.Write(actor.Value10);
            writer.Write(actor.Value11);
            writer.Write(actor.Value12);
            writer.Write(actor.Value13);
            writer.Write(actor.Value14);
            writer.Write(actor.Value15);
            // Same list order as ReadList; each list is an Int32 count followed by the names.
            ItemEntry.WriteList(writer, actor.Items);
            ItemEntry.WriteList(writer, actor.Skills);
            ItemEntry.WriteList(writer, actor.Abilities);
            ItemEntry.WriteList(writer, actor.Statuses);
         }
      }
   }
}
