namespace F917.Tests
{
	using System;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;
	using Com1;
	using Xunit;

	///	<summary>
	///	メイン画面（Copy01）の仕事
	///	</summary>
	public class Copy01Tests
	{

		///	<summary>
		///	起動：空の Arc で、１ページ目に既定の行を表示し、既定値を記録する。
		///	</summary>
		[Fact]
		public void Start_ShowsPage1WithDefaults()
		{
			zClasSc sc = T.Clean();
			Copy01 f = T.Open<Copy01>();
			try {
				for (int i1 = 1; i1 <= 5; i1++) {
					Assert.Equal("0" + i1 + ".【", T.Text(f, "labelNo" + i1));
					Assert.Equal("－\u3000－\u3000－", T.Text(f, "labelCopyTitle" + i1));
					Assert.Equal(sc.GetArcFolder_Backup_SysC(""), T.Text(f, "labelCopySaki" + i1));
				}
				Assert.EndsWith(@"\Arc\Backup\", T.Text(f, "labelCopySaki1"));
				Assert.Equal("高速コピー=ON\u3000フォルダ追加=ON\u3000更新日比較=OFF\u3000確認=ON", T.Text(f, "labelMessDisp"));
				Assert.Equal("1", T.AfiRead("MainInfo.Afi", "FormColor"));
			} finally {
				f.Close();
			}
		}

	}

}
