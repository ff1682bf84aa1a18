/*
 * Holds one message between two members, given by SendMemberID and ReceiveMemberID, with a
 * subject, a body, send and read times, and a Readed flag.
 */
using System;
namespace BrimeVio.Biz
{
	//消息
	public class Message
	{
		private int iD;
		private string subject;
		private string body;
		private DateTime sendTime;
		private int sendMemberID;
		private int receiveMemberID;
		private DateTime readTime;
		private bool readed;
		public int ID
		{
			get{return iD;}
		}
		public string Subject
		{
			set{subject = value;}
			get{return subject;}
		}
		public string Body
		{
			set{body = value;}
			get{return body;}
		}
		public DateTime SendTime
		{
			set{sendTime = value;}
			get{return sendTime;}
		}
		public int SendMemberID
		{
			set{sendMemberID = value;}
			get{return sendMemberID;}
		}
		public int ReceiveMemberID
		{
			set{receiveMemberID = value;}
			get{return receiveMemberID;}
		}
		public DateTime ReadTime
		{
			set{readTime = value;}
			get{return readTime;}
		}
		/// <summary>
		/// Readed and ReadTime are set separately, so setting one does not set the other, and a
		/// ReadTime that was never assigned reads DateTime.MinValue.
		/// </summary>
		public bool Readed
		{
			set{readed = value;}
			get{return readed;}
		}
	}
}
