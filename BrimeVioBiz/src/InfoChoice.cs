/*
 * Plain data holder for one selectable option of a product or quote attribute, tied to its
 * definition through ProductAttrDefID and carrying a display name and a stored value.
 */
namespace BrimeVio.Biz
{
    /// <summary>
    /// 产品/报价属性可选项实体类
    /// </summary>
	public class InfoChoice
	{
		private int productChoiceID;
		private int productAttrDefID;
		private string choiceName;
		private string choiceValue;

		public int ProductChoiceID
		{
			get {return productChoiceID;}
		}

		public int ProductAttrDefID
		{
			get { return productAttrDefID; }
			set {productAttrDefID = value; }
		}
		
		public string ChoiceName
		{
			get { return choiceName; }
			set {choiceName = value; }
		}
		
		public string ChoiceValue
		{
			get { return choiceValue; }
			set {choiceValue = value; }
		}
	}
}
