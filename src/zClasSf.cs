namespace Com1
{
	using System.IO;
	using System.Text;

	///	<summary>
	///	共通クラス（テキストファイル）
	///	</summary>
	public class zClasSf
	{

		///	<summary>
		///	共通クラス
		///	</summary>
		private zClasSc sc = new zClasSc();

		///	<summary>
		///	テキストファイルに１行追加する。（無い場合は作成）
		///	</summary>
		public void FileLineWriteAppend(string line, string path)
		{

			File.AppendAllText(sc.FilePathHost(path), line + System.Environment.NewLine, new UTF8Encoding(false));

		}

	}

}
