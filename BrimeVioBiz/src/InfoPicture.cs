namespace BrimeVio.Biz
{
    /// <summary>
    /// 产品图片实体类
    /// </summary>
	public class InfoPicture
	{
		/// <summary>
		/// 图片标识
		/// </summary>
		private int iD;
		/// <summary>
		/// 报价标识
		/// </summary>
		private int infoID;
		/// <summary>
		/// 小图文件名
		/// </summary>
		private string imageFileSmall;
		/// <summary>
		/// 中图文件名
		/// </summary>
		private string imageFileMedium;
		/// <summary>
		/// 大图文件名
		/// </summary>
		private string imageFileLarge;
		/// <summary>
		/// 是否首图
		/// </summary>
		private bool isPre;
		
	
		/// <summary>
		/// ID is read-only and assigned by the mapper.
		/// </summary>
		public int ID
		{
			get {return iD;}
		}

		public int InfoID
		{
			get { return infoID; }
			set {infoID = value; }
		}
		
		/// <summary>
		/// The three image fields hold file names only, one for each size of the same picture.
		/// </summary>
		public string ImageFileSmall
		{
			get { return imageFileSmall; }
			set {imageFileSmall = value; }
		}
		
		public string ImageFileMedium
		{
			get { return imageFileMedium; }
			set {imageFileMedium = value; }
		}
		
		public string ImageFileLarge
		{
			get { return imageFileLarge; }
			set {imageFileLarge = value; }
		}
		
		/// <summary>
		/// IsPre marks the lead picture; nothing here keeps it to one per InfoID.
		/// </summary>
		public bool IsPre
		{
			get { return isPre; }
			set {isPre = value; }
		}
		
	}
}
