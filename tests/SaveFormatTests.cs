namespace App.Resources.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using JörmungandrV4.Types;
    using Xunit;

    /// <summary>
    /// The save file as BackgroundLoader reads it and BackgroundSaver writes it: Reward, then
    /// SaveData, then the characters.
    /// </summary>
    public class SaveFormatTests
    {
        private static byte[] WriteSave(Reward reward, SaveData data, List<Actor> actors)
        {
            using (MemoryStream stream = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                reward.Write(writer);
                data.Write(writer);
                Actor.WriteList(writer, actors);
                writer.Flush();
                return stream.ToArray();
            }
        }

        private static Tuple<Reward, SaveData, List<Actor>> ReadSave(byte[] bytes)
        {
            using (BinaryReader reader = new BinaryReader(new MemoryStream(bytes)))
            {
                Reward reward = Reward.Read(reader);
                SaveData data = SaveData.Read(reader);
                return Tuple.Create(reward, data, Actor.ReadList(reader));
            }
        }

        private static Actor MakeActor(string name, int seed)
        {
            Actor actor = new Actor
            {
                Name = name, Value1 = (seed * 7).ToString(), Value2 = seed + 2, Value3 = seed + 3, Value4 = seed + 4,
                Value5 = seed + 5, Value6 = seed + 6, Value7 = seed + 7, Value8 = seed + 8, Value9 = seed + 9,
                Value10 = seed + 10, Value11 = seed + 11, Value12 = seed + 12, Value13 = seed + 13, Value14 = seed + 14,
                Value15 = -seed
            };
            actor.Items.Add(new ItemEntry { Name = name + " sword" });
            actor.Skills.Add(new ItemEntry { Name = name + " parry" });
            actor.Skills.Add(new ItemEntry { Name = name + " dash" });
            actor.Abilities.Add(new ItemEntry { Name = name + " fire" });
            actor.Statuses.Add(new ItemEntry { Name = name + " calm" });
            return actor;
        }

        private static byte[] SampleSave()
        {
            Reward reward = new Reward { Hate = "12", Conscious = "-3", Memory = "4000000000", Skill = "0" };
            SaveData data = new SaveData();
            data.Enemies.Add("Slime");
            data.Enemies.Add("Wyrm");
            Dialogue dialogue = new Dialogue { Name = "Prologue" };
            for (int i = 0; i < 10; i++)
            {
                dialogue.Options.Add(new DialogueOption { Name = "Option " + i, IsEnabled = i % 3 == 0 });
            }
            data.Dialogues.Add(dialogue);
            data.Dialogues.Add(new Dialogue { Name = "Empty" });
            data.Quests.Add(new QuestEntry { Name = "First", State = Quest.NA });
            data.Quests.Add(new QuestEntry { Name = "Second", State = Quest.Active });
            data.Quests.Add(new QuestEntry { Name = "Third", State = Quest.Complete });
            return WriteSave(reward, data, new List<Actor> { MakeActor("Edge", 1), MakeActor("Wisp", 20) });
        }

        [Fact]
        public void WholeSaveReadsBackEqual()
        {
            byte[] bytes = SampleSave();
            // Kept beside the tests as a file to drop on the program's window (see README).
            File.WriteAllBytes(Path.Combine(AppContext.BaseDirectory, "sample.sav"), bytes);

            Tuple<Reward, SaveData, List<Actor>> save = ReadSave(bytes);

            Assert.Equal(new[] { "12", "-3", "4000000000", "0" }, new[] { save.Item1.Hate, save.Item1.Conscious, save.Item1.Memory, save.Item1.Skill });
            Assert.Equal(new[] { "Slime", "Wyrm" }, save.Item2.Enemies);
            Assert.Equal(10, save.Item2.Dialogues[0].Options.Count);
            Assert.Equal(new[] { true, false, false, true, false, false, true, false, false, true }, save.Item2.Dialogues[0].Options.ConvertAll(o => o.IsEnabled));
            Assert.Empty(save.Item2.Dialogues[1].Options);
            Assert.Equal(new[] { Quest.NA, Quest.Active, Quest.Complete }, save.Item2.Quests.ConvertAll(q => q.State));
            Actor wisp = save.Item3[1];
            Assert.Equal("Wisp", wisp.Name);
            Assert.Equal("140", wisp.Value1);
            Assert.Equal(new[] { 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, -20 }, new[] { wisp.Value2, wisp.Value3, wisp.Value4, wisp.Value5, wisp.Value6, wisp.Value7, wisp.Value8, wisp.Value9, wisp.Value10, wisp.Value11, wisp.Value12, wisp.Value13, wisp.Value14, wisp.Value15 });
            Assert.Equal("Wisp dash", wisp.Skills[1].Name);
            Assert.Equal("Wisp calm", wisp.Statuses[0].Name);
            // Written again, the file is the same byte for byte: nothing was lost on the way.
            Assert.Equal(bytes, WriteSave(save.Item1, save.Item2, save.Item3));
        }

        [Fact]
        public void EnabledFlagsArePackedEightToAByteAsBitData()
        {
            Dialogue dialogue = new Dialogue { Name = "d" };
            for (int i = 0; i < 10; i++)
            {
                dialogue.Options.Add(new DialogueOption { Name = "o", IsEnabled = i == 0 || i == 2 || i == 9 });
            }
            byte[] bytes;
            using (MemoryStream stream = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                dialogue.Write(writer);
                writer.Flush();
                bytes = stream.ToArray();
            }

            // Name (2 bytes), count (4), ten names (2 each), then two flag bytes.
            Assert.Equal(2 + 4 + 20 + 2, bytes.Length);
            Assert.Equal((byte)(BitData.First | BitData.Third), bytes[26]);
            Assert.Equal((byte)BitData.Second, bytes[27]);
        }

        [Fact]
        public void FileCutShortFailsWithEndOfStream()
        {
            byte[] bytes = SampleSave();
            Array.Resize(ref bytes, bytes.Length - 5);

            Assert.Throws<EndOfStreamException>(() => ReadSave(bytes));
        }
    }
}
