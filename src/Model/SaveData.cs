namespace App.Resources
{
   using System.Collections.Generic;
   using System.IO;
   using JörmungandrV4.Types;

   /// <summary>
   /// The enemies, dialogues and quests of a save file, in that order after the four values.
   /// </summary>
   internal sealed class SaveData
   {
      internal List<string> Enemies { get; private set; } = new List<string>();

      internal List<Dialogue> Dialogues { get; private set; } = new List<Dialogue>();

      internal List<QuestEntry> Quests { get; private set; } = new List<QuestEntry>();

      /// <summary>
      /// Each list is an Int32 count and its entries: enemy names; dialogues; quests, each a
      /// name and a state byte.
      /// </summary>
      internal static SaveData Read(BinaryReader reader)
      {
         SaveData data = new SaveData();
         int count = reader.ReadInt32();
         for (int i = 0; i < count; i++)
         {
            data.Enemies.Add(reader.ReadString());
         }
         count = reader.ReadInt32();
         for (int i = 0; i < count; i++)
         {
            data.Dialogues.Add(Dialogue.Read(reader));
         }
         count = reader.ReadInt32();
         for (int i = 0; i < count; i++)
         {
            data.Quests.Add(new QuestEntry { Name = reader.ReadString(), State = (Quest)reader.ReadByte() });
         }
         return data;
      }

      internal void Write(BinaryWriter writer)
      {
         writer.Write(this.Enemies.Count);
         foreach (string enemy in this.Enemies)
         {
            writer.Write(enemy);
         }
         writer.Write(this.Dialogues.Count);
         foreach (Dialogue dialogue in this.Dialogues)
         {
            dialogue.Write(writer);
         }
         writer.Write(this.Quests.Count);
         foreach (QuestEntry quest in this.Quests)
         {
            writer.Write(quest.Name);
            writer.Write((byte)quest.State);
         }
      }
   }
}
