/*
 * Holds one information record as plain data: class and type IDs, display settings, descriptive
 * text, counters, owner details and download settings. Every property except ID has a plain setter
 * that stores the value unchanged. No ranges are enforced here, so a negative Size, Hit or
 * NeedPoint is kept exactly as assigned.
 */
using System;
namespace BrimeVio.Biz
{
	//信息类
	public class Info
	{
		private int iD;
		private int classID;
		private int typeID;
		/// <summary>
		/// SetCommend and SetTop are ints, not bools, so they can hold any integer, not only 0 and
		/// 1.
		/// </summary>
		private int setCommend;
		private int setTop;
		private string name;
		private string intro;
		private int size;
		private int grade;
		private string keyword;
		private DateTime createTime;
		private DateTime updateTime;
		private int hit;
		private int download;
		private int memberID;
		private string memberName;
		private string pictureUrl;
		private int downRequire;
		private int needPoint;
		private bool status;		

		/// <summary>
		/// There is no setter and the class never writes iD, so the ID reads 0 on any instance
		/// built through these properties.
		/// </summary>
		public int ID
		{
			get{return iD;}
		}
		public int ClassID
		{
			set{classID = value;}
			get{return classID;}
		}
		public int TypeID
		{
			set{typeID = value;}
			get{return typeID;}
		}
		public int SetCommend
		{
			set{setCommend = value;}
			get{return setCommend;}
		}
		public int SetTop
		{
			set{setTop = value;}
			get{return setTop;}
		}
		public string Name
		{
			set{name = value;}
			get{return name;}
		}
		public string Intro
		{
			set{intro = value;}
			get{return intro;}
		}
		public int Size
		{
			set{size = value;}
			get{return size;}
		}
		public int Grade
		{
			set{grade = value;}
			get{return grade;}
		}
		public string Keyword
		{
			set{keyword = value;}
			get{return keyword;}
		}
		public DateTime CreateTime
		{
			set{createTime = value;}
			get{return createTime;}
		}
		public DateTime UpdateTime
		{
			set{updateTime = value;}
			get{return updateTime;}
		}
		public int Hit
		{
			set{hit = value;}
			get{return hit;}
		}
		public int Download
		{
			set{download = value;}
			get{return download;}
		}
		public int MemberID
		{
			set{memberID = value;}
			get{return memberID;}
		}
		public string MemberName
		{
			set{memberName = value;}
			get{return memberName;}
		}
		public string PictureUrl
		{
			set{pictureUrl = value;}
			get{return pictureUrl;}
		}
		public int DownRequire
		{
			set{downRequire = value;}
			get{return downRequire;}
		}
		public int NeedPoint
		{
			set{needPoint = value;}
			get{return needPoint;}
		}
		public bool Status
		{
			set{status = value;}
			get{return status;}
		}
	}
}
