/*
 * Holds an IP address with an integer IsDeny value and a read-only Id.
 */
namespace BrimeVio.Biz
{
	public class IPDeny
	{
		private int id;
		private string ip;
		private int isDeny;
		public int Id
		{
			get{return id;}
		}
		public string Ip
		{
			set{ip = value;}
			get{return ip;}
		}
		public int IsDeny
		{
			set{isDeny = value;}
			get{return isDeny;}
		}
	}
}
