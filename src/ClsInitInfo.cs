/*
 * Keeps a speed value and a flag in Init.xml in the working directory, using XmlSerializer. The
 * constructor writes defaults only when the file is missing; otherwise m_InitInfos stays null
 * until Deserialize runs.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace CYTEZA
{
	[XmlRoot("Root")]
	public class ClsInitInfo
	{
		/// <summary>
		/// 移動速度
		/// </summary>
		[XmlElement("Speed")]
		public int speed;

		/// <summary>
		/// サブフォーム使用フラグ
		/// </summary>
		[XmlElement("SubformFlg")]
		public bool subformFlg;

		public ClsInitInfo()
		{
			// Defaults written on first run: speed 100, flag off.
			this.speed = 100;
			this.subformFlg = false;
		}
	}

	public class ClsInitInfoXml
	{
		/// <summary>
		/// XMLファイルパス
		/// </summary>
		private string m_strFileName;

		/// <summary>
		/// 初期情報
		/// </summary>
		public ClsInitInfo m_InitInfos;

		public ClsInitInfoXml()
		{

			// 現在の作業ディレクトリ（Environment.CurrentDirectoryと同じ）
			string currentDir = System.IO.Directory.GetCurrentDirectory();
			// Resolved once, from the working directory at construction time rather than the
			// executable's folder.
			m_strFileName = Path.Combine(currentDir, "Init.xml");

			if (File.Exists(m_strFileName) == false) {
				this.m_InitInfos = new ClsInitInfo();
				Serialize();
			}
		}

		/// <summary>
		/// XMLへ保存
		/// </summary>
		public void Serialize()
		{

			var xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(ClsInitInfo));

			// FileMode.Create truncates any existing file, so each save replaces it whole.
			using (var fs = new System.IO.FileStream(m_strFileName, System.IO.FileMode.Create))
			{
				xmlSerializer.Serialize(fs, m_InitInfos);
			}
		}

		/// <summary>
		/// XMLから読込
		/// </summary>
		public void Deserialize()
		{

			var xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(ClsInitInfo));

			// FileMode.Open throws if Init.xml is missing.
			using (var fs = new System.IO.FileStream(m_strFileName, System.IO.FileMode.Open))
			{
				this.m_InitInfos = (ClsInitInfo)xmlSerializer.Deserialize(fs);
			}
		}

	}

}
