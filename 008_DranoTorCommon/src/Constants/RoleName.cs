namespace DranoTor.Common.Constants
{
	/// <summary>
	/// Each name but None is the name of a row in the Role table.
	/// </summary>
	public enum RoleName
	{
		None,
		Administrator,
		Manager,
		UserMgt,
		StatusMgt,
		ReportViewer
	}
}
