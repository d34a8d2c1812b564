namespace ElnoTro.TBCommonControl
{
	public partial class GlobalFunctions
	{
	}
}
