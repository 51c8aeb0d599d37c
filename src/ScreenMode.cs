namespace App.Resources
{
   /// <summary>
   /// The view shown in StatePanel. MainWindow names the modes by what it asks for, StatePanel by
   /// the host that shows it; each alias is the same value under the other name.
   /// </summary>
   internal enum ScreenMode
   {
      None = -1,
      Default,
      Status,
      Dictionary,
      Edge,
      Wisp,
      Items,
      RightTiles,
      TopTiles,
      BottomTiles,
      Errors,
      Results = Default,
      Sliders = Status,
      Menu = Dictionary,
      Hud = Edge,
      Overlay = Wisp,
      LeftTiles = Items
   }
}
