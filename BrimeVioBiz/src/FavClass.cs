/*
 * Stores a name and a MemberID behind simple properties, with no logic.
 */
using Wilson.ORMapper;


namespace BrimeVio.Biz
{
	/// <summary>
	/// FavClass 的摘要说明。
	/// </summary>
	public class FavClass
	{
		private int iD;
		private string name;
		private int memberID;

		/// <summary>
		/// ID has no setter, so it is read-only to callers.
		/// </summary>
		public int ID
		{
			get{return iD;}
		}
		public string Name
		{
			get{return name;}
			set{name = value;}
		}
		public int MemberID
		{
			get{return memberID;}
			set{memberID = value;}
		}
	}
}
