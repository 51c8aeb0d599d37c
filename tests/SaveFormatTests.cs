/*
 * Round-trips a save through three calls in a fixed order (Reward, SaveData, then the actor list),
 * written with a BinaryWriter over a memory stream and read back by matching Read calls. A sample
 * save built from seeds lets the first test check chosen fields and then require byte-identical
 * rewriting. The second test pins the layout of a dialogue's enabled flags. The third checks that
 * a truncated file raises EndOfStreamException.
 */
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
        /// <summary>
        /// The sections carry no markers between them, so the write order here must match the read
        /// order in ReadSave.
        /// </summary>
        private static byte[] WriteSave(Reward reward, SaveData data, List<Actor> actors)
        {
            using (MemoryStream stream = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                reward.Write(writer);
                data.Write(writer);
                Actor.WriteList(writer, actors);
                // Flush pushes any buffered bytes into the stream before ToArray copies it.
                writer.Flush();
                return stream.ToArray();
            }
        }

        private static Tuple<Reward, SaveData, List<Actor>> ReadSave(byte[] bytes)
        {
            // Disposing the reader also disposes the memory stream it wraps.
            using (BinaryReader reader = new BinaryReader(new MemoryStream(bytes)))
            {
                // Each Read starts where the previous one stopped, so these calls must follow the
                // write order.
                Reward reward = Reward.Read(reader);
                SaveData data = SaveData.Read(reader);
                // Actor.ReadList is evaluated as an argument after the reward and data reads
                // above, so it still reads the last section.
                return Tuple.Create(reward, data, Actor.ReadList(reader));
            }
        }

        /// <summary>
        /// Every field is derived from seed so the tests can predict it: for seed 20, Value1 is
        /// "140", Value2 to Value14 run from 22 to 34, and Value15 is -20. Each list entry's name
        /// starts with the actor's name.
        /// </summary>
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
            // Memory lies above int.MaxValue, and the test expects the same text back.
            Reward reward = new Reward { Hate = "12", Conscious = "-3", Memory = "4000000000", Skill = "0" };
            SaveData data = new SaveData();
            data.Enemies.Add("Slime");
            data.Enemies.Add("Wyrm");
            // Nine dialogues and nine characters, one for each character button and each of the
            // selector's dialogue entries; dialogue i has i + 2 options.
            List<Actor> actors = new List<Actor>();
            for (int d = 0; d < 9; d++)
            {
                Dialogue dialogue = new Dialogue { Name = "Dialogue " + d };
                for (int i = 0; i < d + 2; i++)
                {
                    // Option i is enabled when i is a multiple of three, so dialogue 8's ten
                    // options are enabled at 0, 3, 6 and 9.
                    dialogue.Options.Add(new DialogueOption { Name = "Option " + i, IsEnabled = i % 3 == 0 });
                }
                data.Dialogues.Add(dialogue);
                // Actor d gets seed d * 20, so actor 0 is Edge with seed 0, and the rest are
                // Button1 to Button8.
                actors.Add(MakeActor(d == 0 ? "Edge" : "Button" + d, d * 20));
            }
            data.Quests.Add(new QuestEntry { Name = "First", State = Quest.NA });
            data.Quests.Add(new QuestEntry { Name = "Second", State = Quest.Active });
            data.Quests.Add(new QuestEntry { Name = "Third", State = Quest.Complete });
            return WriteSave(reward, data, actors);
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
            Assert.Equal(9, save.Item2.Dialogues.Count);
            // Dialogue 0 was built with 0 + 2 options.
            Assert.Equal(2, save.Item2.Dialogues[0].Options.Count);
            Assert.Equal(new[] { true, false, false, true, false, false, true, false, false, true }, save.Item2.Dialogues[8].Options.ConvertAll(o => o.IsEnabled));
            Assert.Equal(new[] { Quest.NA, Quest.Active, Quest.Complete }, save.Item2.Quests.ConvertAll(q => q.State));
            Assert.Equal(9, save.Item3.Count);
            // Index 1 was built with seed 20, which fixes every expected value below.
            Actor second = save.Item3[1];
            Assert.Equal("Button1", second.Name);
            Assert.Equal("140", second.Value1);
            Assert.Equal(new[] { 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, -20 }, new[] { second.Value2, second.Value3, second.Value4, second.Value5, second.Value6, second.Value7, second.Value8, second.Value9, second.Value10, second.Value11, second.Value12, second.Value13, second.Value14, second.Value15 });
            Assert.Equal("Button1 dash", second.Skills[1].Name);
            Assert.Equal("Button1 calm", second.Statuses[0].Name);
            // Written again, the file is the same byte for byte: nothing was lost on the way.
            Assert.Equal(bytes, WriteSave(save.Item1, save.Item2, save.Item3));
        }

        [Fact]
        public void EnabledFlagsArePackedEightToAByteAsBitData()
        {
            // Ten options need two flag bytes. Options 0 and 2 fall in the first byte, and option
            // 9 is the second bit of the next byte.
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
                // This dialogue has no options, so the length check shows that an empty list
                // writes no flag byte.
                new Dialogue { Name = "e" }.Write(writer);
                writer.Flush();
                bytes = stream.ToArray();
            }

            // Name (2 bytes), count (4), ten names (2 each), then two flag bytes; a dialogue
            // with no options has no flag byte.
            Assert.Equal(2 + 4 + 20 + 2 + 2 + 4, bytes.Length);
            // Offset 26 is 2 + 4 + 20, the first byte after the option names.
            Assert.Equal((byte)(BitData.First | BitData.Third), bytes[26]);
            Assert.Equal((byte)BitData.Second, bytes[27]);
        }

        [Fact]
        public void FileCutShortFailsWithEndOfStream()
        {
            byte[] bytes = SampleSave();
            // Dropping the last five bytes cuts into the final actor's data.
            Array.Resize(ref bytes, bytes.Length - 5);

            // The read must throw instead of returning a partly filled save.
            Assert.Throws<EndOfStreamException>(() => ReadSave(bytes));
        }
    }
}
