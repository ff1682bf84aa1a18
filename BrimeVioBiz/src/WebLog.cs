/*
 * Plain data holder for one front-end operation log entry: the acting member's ID and name, the
 * log text, an integer log type and the creation time.
 */
using System;

namespace BrimeVio.Biz
{
    /// <summary>
    /// 前台操作日志实体类
    /// </summary>
	public class WebLog
	{
		private int iD;
		private int memberID;
		private string content;
		private int logType;
		private DateTime createTime;
		private string memberName;

		public int ID
		{
			get {return iD;}
		}

		public int MemberID
		{
			get { return memberID; }
			set {memberID = value; }
		}
		
		public string Content
		{
			get { return content; }
			set {content = value; }
		}
		
		public int LogType
		{
			get { return logType; }
			set {logType = value; }
		}
		
		/// <summary>
		/// CreateTime holds DateTime.MinValue until set; the class never stamps it.
		/// </summary>
		public DateTime CreateTime
		{
			get { return createTime; }
			set {createTime = value; }
		}
		
		public string MemberName
		{
			get { return memberName; }
			set {memberName = value; }
		}
		
	}
}
