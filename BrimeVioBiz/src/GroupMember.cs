/*
 * Pairs a GroupID with a MemberID in plain properties, with no checks on either value.
 */
using Wilson.ORMapper;

namespace BrimeVio.Biz
{
	/// <summary>
	/// GroupMember 的摘要说明。
	/// </summary>
	public class GroupMember
	{
		private int id;
		private int groupID;
		private int memberID;
		
		/// <summary>
		/// Id has no setter, so it is read-only to callers.
		/// </summary>
		public int Id
		{
			get{return id;}
		}
		public int GroupID
		{
			get{return groupID;}
			set{groupID = value;}
		}
		public int MemberID
		{
			get{return memberID;}
			set{memberID = value;}
		}
	}
}
