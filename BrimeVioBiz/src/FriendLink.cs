/*
 * Plain data holder for one friend link: its display name, target URL, image URL and an integer
 * link type.
 */
using Wilson.ORMapper;

namespace BrimeVio.Biz
{
    /// <summary>
    /// 友情链接实体类
    /// </summary>
    public class FriendLink
    {
		private int iD;
		private string linkName;
		private string url;
		private string imageUrl;
		private int linkType;

		/// <summary>
		/// No setter, and no code in this class assigns iD, so a newly constructed instance reports
		/// 0.
		/// </summary>
		public int ID
		{
			get {return iD;}
		}

		public string LinkName
		{
			get { return linkName; }
			set {linkName = value; }
		}
		
		public string Url
		{
			get { return url; }
			set {url = value; }
		}
		
		public string ImageUrl
		{
			get { return imageUrl; }
			set {imageUrl = value; }
		}
		
		public int LinkType
		{
			get { return linkType; }
			set {linkType = value; }
		}
	}
}
