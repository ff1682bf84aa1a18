/*
 * Link record pairing an InfoID with a SpecialID for recommendation management; ID is read-only
 * and never assigned in this class.
 */
namespace BrimeVio.Biz
{
    /// <summary>
    /// 推荐管理实体类
    /// </summary>
	public class InfoSpecial
	{
		private int iD;
		private int infoID;
		private int specialID;

		public int ID
		{
			get {return iD;}
		}

		public int InfoID
		{
			get { return infoID; }
			set {infoID = value; }
		}
		
		public int SpecialID
		{
			get { return specialID; }
			set {specialID = value; }
		}
		
	}
}
