namespace App.Resources
{
   using JörmungandrV4.Types;

   /// <summary>
   /// A named quest and its state; stored as one byte.
   /// </summary>
   internal sealed class QuestEntry
   {
      internal string Name { get; set; }

      internal Quest State { get; set; }

      public override string ToString()
      {
         return this.Name + ": " + this.State;
      }
   }
}
