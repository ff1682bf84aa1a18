/*
 * Holds one vote option: the vote it belongs to through VoteID, its name, a ChoiceNum count and an
 * IsDefault flag. ChoiceNum is a plain settable int, so this class does no counting itself.
 */
namespace BrimeVio.Biz
{
	//投票选项
	public class VoteChoice
	{
		private int iD;
		private int voteID;
		private string choiceName;
		private int choiceNum;
		private	bool isDefault;
		public int ID
		{
			get{return iD;}
		}
		public int VoteID
		{
			set{voteID = value;}
			get{return voteID;}
		}
		public string ChoiceName
		{
			set{choiceName = value;}
			get{return choiceName;}
		}
		public int ChoiceNum
		{
			set{choiceNum = value;}
			get{return choiceNum;}
		}
		public bool IsDefault
		{
			set{isDefault = value;}
			get{return isDefault;}
		}
	}
}
