#:project ../src/ClsInitInfo.csproj
// Example: loads and prints Init.xml of the working directory; given a speed and true or false, saves them.
using CYTEZA;

var xml = new ClsInitInfoXml();
xml.Deserialize();
Console.WriteLine($"Speed {xml.m_InitInfos.speed}, SubformFlg {xml.m_InitInfos.subformFlg}");
if (args.Length == 2)
{
	xml.m_InitInfos.speed = int.Parse(args[0]);
	xml.m_InitInfos.subformFlg = bool.Parse(args[1]);
	xml.Serialize();
}
