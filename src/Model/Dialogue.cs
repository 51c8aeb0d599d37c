namespace App.Resources
{
   using System.Collections.Generic;
   using System.IO;
   using JörmungandrV4.Types;

   /// <summary>
   /// A named dialogue and its options.
   /// </summary>
   internal sealed class Dialogue
   {
      internal string Name { get; set; }

      internal List<DialogueOption> Options { get; private set; } = new List<DialogueOption>();

      public override string ToString()
      {
         return this.Name;
      }

      /// <summary>
      /// Reads the name, an Int32 option count, the option names, then the enabled flags packed
      /// eight to a byte: option i is bit i % 8 of byte i / 8.
      /// </summary>
      internal static Dialogue Read(BinaryReader reader)
      {
         Dialogue dialogue = new Dialogue();
         dialogue.Name = reader.ReadString();
         int count = reader.ReadInt32();
         for (int i = 0; i < count; i++)
         {
            dialogue.Options.Add(new DialogueOption { Name = reader.ReadString() });
         }
         BitData flags = BitData.None;
         for (int i = 0; i < count; i++)
         {
            if (i % 8 == 0)
            {
               flags = (BitData)reader.ReadByte();
            }
            dialogue.Options[i].IsEnabled = (flags & (BitData)(1 << (i % 8))) != BitData.None;
         }
         return dialogue;
      }

      internal void Write(BinaryWriter writer)
      {
         writer.Write(this.Name);
         writer.Write(this.Options.Count);
         foreach (DialogueOption option in this.Options)
         {
            writer.Write(option.Name);
         }
         BitData flags = BitData.None;
         for (int i = 0; i < this.Options.Count; i++)
         {
            if (this.Options[i].IsEnabled)
            {
               flags |= (BitData)(1 << (i % 8));
            }
            // A byte is written when it is full or the options end.
            if (i % 8 == 7 || i == this.Options.Count - 1)
            {
               writer.Write((byte)flags);
               flags = BitData.None;
            }
         }
      }
   }
}
