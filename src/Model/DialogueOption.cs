namespace App.Resources
{
   /// <summary>
   /// One option of a dialogue; SettingsControl's selector switches IsEnabled.
   /// </summary>
   internal sealed class DialogueOption
   {
      internal string Name { get; set; }

      internal bool IsEnabled { get; set; }

      public override string ToString()
      {
         return this.Name;
      }
   }
}
