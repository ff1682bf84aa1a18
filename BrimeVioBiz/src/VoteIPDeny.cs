/*
 * Holds one IP address blocked for the vote given by VoteID, with a read-only Id.
 */
namespace BrimeVio.Biz
{
	//投票IP屏蔽
	public class VoteIPDeny
	{		
		private int id;
		private int voteID;
		private string ip;
		public int Id
		{
			get{return id;}
		}
		public int VoteID
		{
			set{voteID = value;}
			get{return voteID;}
		}
		public string Ip
		{
			set{ip = value;}
			get{return ip;}
		}		
	}
}
