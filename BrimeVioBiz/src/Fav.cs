using System;

namespace BrimeVio.Biz
{
    /// <summary>
    /// 收藏夹实体类
    /// </summary>
	public class Fav
	{
		/// <summary>
		/// 收藏标识
		/// </summary>
		private int iD;
		/// <summary>
		/// 会员标识
		/// </summary>
		private int memberID;
		/// <summary>
		/// 报价标识
		/// </summary>
		private int infoID;
		/// <summary>
		/// 收藏时间
		/// </summary>
		private DateTime time;
		/// <summary>
		/// 分类标识
		/// </summary>
		private int classID;
		
	
		/// <summary>
		/// ID is read-only and assigned by the mapper.
		/// </summary>
		public int ID
		{
			get {return iD;}
		}

		public int MemberID
		{
			get { return memberID; }
			set {memberID = value; }
		}
		
		public int InfoID
		{
			get { return infoID; }
			set {infoID = value; }
		}
		
		/// <summary>
		/// Time is not set automatically; callers must assign the favouriting time.
		/// </summary>
		public DateTime Time
		{
			get { return time; }
			set {time = value; }
		}
		
		/// <summary>
		/// ClassID groups favourites into categories; this class does not check that the category
		/// exists.
		/// </summary>
		public int ClassID
		{
			get { return classID; }
			set {classID = value; }
		}
		
	}
}
