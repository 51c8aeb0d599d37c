namespace App.Resources
{
   /// <summary>
   /// The program's numbers, looked up by key. The keys come in the blocks that AppState and the
   /// two StatePanel views read; an unknown key throws KeyNotFoundException.
   /// </summary>
   internal static class Constants
   {
      private static readonly System.Collections.Generic.Dictionary<int, int> values = Build();

      internal static int Get(int key)
      {
         return Constants.values[key];
      }

      private static System.Collections.Generic.Dictionary<int, int> Build()
      {
         System.Collections.Generic.Dictionary<int, int> table = new System.Collections.Generic.Dictionary<int, int>();
         // AppState.BuildTable blocks as (sizeKey, id count): sizeKey holds the count and
         // sizeKey + 4 * (n + 1) the slot of the nth id, which is n.
         int[] blocks =
         {
            180, 9, 220, 9, 260, 22, 352, 147, 944, 31, 1072, 24, 1172, 44, 1352, 8, 1388, 154,
            2008, 201, 2816, 8, 2852, 8, 2888, 8, 2924, 8, 2960, 8, 2996, 8, 3032, 8, 3068, 8,
            3104, 8
         };
         for (int b = 0; b < blocks.Length; b += 2)
         {
            table[blocks[b]] = blocks[b + 1];
            for (int n = 0; n < blocks[b + 1]; n++)
            {
               table[blocks[b] + 4 * (n + 1)] = n;
            }
         }
         // isFlagSet off, so the idle overlay works; the first view mode.
         table[3140] = 0;
         table[3144] = (int)ScreenMode.Default;
         // StatePanel: a character index below 0 falls back to index 0.
         table[6032] = 0;
         table[6036] = 0;
         // StatePanel's hosts in ApplyVisibility order, each a triple from key 6040 on: the mode
         // that shows it, then hidden (Visibility.Collapsed = 2) and shown (Visibility.Visible = 0).
         ScreenMode[] hostModes =
         {
            ScreenMode.Status, ScreenMode.Sliders, ScreenMode.Default, ScreenMode.Results,
            ScreenMode.Errors, ScreenMode.Menu, ScreenMode.Hud, ScreenMode.Overlay,
            ScreenMode.LeftTiles, ScreenMode.RightTiles, ScreenMode.TopTiles, ScreenMode.BottomTiles
         };
         for (int h = 0; h < hostModes.Length; h++)
         {
            table[6040 + 12 * h] = (int)hostModes[h];
            table[6044 + 12 * h] = 2;
            table[6048 + 12 * h] = 0;
         }
         // Open_Completed opens, Close_Completed and Switch_Completed close.
         table[6184] = 1;
         table[6188] = 0;
         table[6192] = 0;
         // No character shown (lastChar) or chosen (setChar) yet.
         table[6212] = -1;
         table[6216] = -1;
         // SliderPanel: 15 sliders, slider n + 1's key maps to setter n.
         table[6220] = 15;
         for (int n = 0; n < 15; n++)
         {
            table[6224 + 4 * n] = n;
         }
         return table;
      }
   }
}
