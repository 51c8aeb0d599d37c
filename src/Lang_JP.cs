using System;

namespace App.Resources
{
	/// <summary>
	/// The Japanese messages that MainWindow shows.
	/// </summary>
	internal static class Lang_JP
	{
		internal const String load_in_progress = "読み込み中です。終わるまでお待ちください。";
		internal const String load_unavailable = "このファイルは読み込めません。";
		internal const String save_succeeded = "保存しました。";
	}
}
