/*
 * Tests check that a new ClsInitInfoXml in a directory without Init.xml holds and writes speed 100
 * and subformFlg false, that an existing Init.xml is read only by Deserialize, and that Serialize
 * followed by Deserialize keeps saved values.
 */
using System.IO;
using CYTEZA;
using Xunit;

// One class, as each test sets the process's working directory.
public class ClsInitInfoXmlTests
{
	private static string EnterNewDirectory()
	{
		// A fresh directory per test means each test sees its own Init.xml.
		string dir = Directory.CreateTempSubdirectory().FullName;
		Directory.SetCurrentDirectory(dir);
		return dir;
	}

	[Fact]
	public void FirstUseWritesDefaults()
	{
		string dir = EnterNewDirectory();
		var xml = new ClsInitInfoXml();
		Assert.Equal(100, xml.m_InitInfos.speed);
		Assert.False(xml.m_InitInfos.subformFlg);
		Assert.Contains("<Speed>100</Speed>", File.ReadAllText("Init.xml"));
		// No file beside the directory may start with its name.
		Assert.Empty(Directory.GetFiles(Path.GetDirectoryName(dir), Path.GetFileName(dir) + "*"));
	}

	[Fact]
	public void LoadWaitsForDeserialize()
	{
		EnterNewDirectory();
		File.WriteAllText("Init.xml", "<Root><Speed>42</Speed><SubformFlg>true</SubformFlg></Root>");
		var xml = new ClsInitInfoXml();
		Assert.Null(xml.m_InitInfos);
		xml.Deserialize();
		Assert.Equal(42, xml.m_InitInfos.speed);
		Assert.True(xml.m_InitInfos.subformFlg);
	}

	[Fact]
	public void SaveShorterDocumentLoadsBack()
	{
		EnterNewDirectory();
		var xml = new ClsInitInfoXml();
		xml.m_InitInfos.speed = 7;
		xml.m_InitInfos.subformFlg = true;
		xml.Serialize();
		// A new instance makes the checked values come from the file.
		xml = new ClsInitInfoXml();
		xml.Deserialize();
		Assert.Equal(7, xml.m_InitInfos.speed);
		Assert.True(xml.m_InitInfos.subformFlg);
	}
}
