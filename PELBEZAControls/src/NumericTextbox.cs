/*
 * A text box that limits input to numbers in the browser. The constructor builds a script with two
 * functions. At pre-render the control registers that script under a fixed key and wires the
 * keypress, keyup and blur events to call those functions with its own settings. Keypress rejects
 * non-numeric characters, while keyup and blur clean up anything that got in another way. All
 * checks run client-side only.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace PELBEZA.Controls
{
	public class NumericTextBox : TextBox
	{
		private int _DecimalPlaces;
		private bool _AllowDecimal;
		private bool _AllowNegative;

		public int DecimalPlaces 
		{
			get { return _DecimalPlaces; }
			set { _DecimalPlaces = value; }
		}

		public bool AllowDecimal 
		{
			get { return _AllowDecimal; }
			set { _AllowDecimal = value; }
		}

		public bool AllowNegative 
		{
			get { return _AllowNegative; }
			set { _AllowNegative = value; }
		}

		public NumericTextBox()
		{
			// The script treats -1 as unlimited digits after the point. Zero forbids the point,
			// and a positive count trims the extra digits.
			_DecimalPlaces = -1;
			// extractNumber returns early if the value already matches. Otherwise it strips
			// disallowed characters, keeps a minus only at the start and keeps only the first
			// point. Example with 2 places and negatives allowed: 'a-1.2.345' becomes '-1.2.345',
			// then '-1.23'.
			js = "<script language='javascript'>" +
				// ------- JAVASCRIPT TO EXTRACT FLOAT / INTEGERS ------- //
				"function extractNumber(obj, decimalPlaces, allowNegative)\n" + 
				"{\n" + 
				"\tvar temp = obj.value;\n" + 
				"\t\n" + 
				"\t// avoid changing things if already formatted correctly\n" + 
				"\tvar reg0Str = '[0-9]*';\n" + 
				"\tif (decimalPlaces > 0) {\n" +
				"       reg0Str += '\\\\.?[0-9]{0,' + decimalPlaces + '}';\n" + 
				"   } else if (decimalPlaces < 0) {\n" + 
				"       reg0Str += '\\\\.?[0-9]*';\n" + 
				"   }\n" +
				"\treg0Str = allowNegative ? '^-?' + reg0Str : '^' + reg0Str;\n" +
				"\treg0Str = reg0Str + '$';\n" +
				"\tvar reg0 = new RegExp(reg0Str);\n" + 
				"\tif (reg0.test(temp)) return true;\n" +
				"\n" + 
				"\t// first replace all non numbers\n" + 
				"\tvar reg1Str = '[^0-9' + (decimalPlaces != 0 ? '.' : '') + (allowNegative ? '-' : '') + ']';\n" + 
				"\tvar reg1 = new RegExp(reg1Str, 'g');\n" +
				"\ttemp = temp.replace(reg1, '');\n" +
				"\n" +
				"\tif (allowNegative) {\n" +
				"\t\t// replace extra negative\n" +
				"\t\tvar hasNegative = temp.length > 0 && temp.charAt(0) == '-';\n" +
				"\t\tvar reg2 = /-/g;\n" + 
				"\t\ttemp = temp.replace(reg2, '');\n" +
				"\t\tif (hasNegative) temp = '-' + temp;\n" +
				"\t}\n" +
				"\t\n" +
				"\tif (decimalPlaces != 0) {\n" +
				"\t\tvar reg3 = /\\./g;\n" +
				"       var reg3Array = reg3.exec(temp);\n" +
				"       if (reg3Array != null) {\n" +
				"\t\t    // keep only first occurrence of . \n" +
				"   \t    //  and the number of places specified by decimalPlaces or the entire string if decimalPlaces < 0\n" +
				"\t        var reg3Right = temp.substring(reg3Array.index + reg3Array[0].length);\n" +
				"\t        reg3Right = reg3Right.replace(reg3, '');\n" +
				"\t        reg3Right = decimalPlaces > 0 ? reg3Right.substring(0, decimalPlaces) : reg3Right;\n" +
				"\t        temp = temp.substring(0,reg3Array.index) + '.' + reg3Right;\n" +
				"       }\n" +
				"   }\n" +
				"\t\n" +
				"\tobj.value = temp;\n" +
				"}\n" +
				"function blockNonNumbers(obj, e, allowDecimal, allowNegative)\n" +
				"{\n" +
				"\tvar key;\n" +
				"\tvar isCtrl = false;\n" +
				"\tvar keychar;\n" +
				"\tvar reg;\n" +
				"\t\n" +
				"\tif(window.event) {\n" +
				"\t\tkey = e.keyCode;\n" +
				"\t\tisCtrl = window.event.ctrlKey\n" +
				"\t}\n" +
				"\telse if(e.which) {\n" +
				"\t\tkey = e.which;\n" +
				"\t\tisCtrl = e.ctrlKey;\n" +
				"\t}\n" +
				"\t\n" +
				"\tif (isNaN(key)) return true;\n" +
				"\t\n" +
				"\tkeychar = String.fromCharCode(key);\n" +
				"\t\t\n" +
				"\t// check for backspace or delete, or if Ctrl was pressed\n" +
				"\tif (key == 8 || isCtrl)\n" +
				"\t{\n" +
				"\t\treturn true;\n" +
				"\t}\n" +
				"\treg = /\\d/;\n" +
				"\tvar isFirstN = allowNegative ? keychar == '-' && obj.value.indexOf('-') == -1 : false;\n" +
				"\tvar isFirstD = allowDecimal ? keychar == '.' && obj.value.indexOf('.') == -1 : false;\n" +
				"\t\n" +
				"\treturn isFirstN || isFirstD || reg.test(keychar);\n" +
				"}" +
				"</script>";
		}

		override protected void OnPreRender(EventArgs e)
		{
			base.OnPreRender (e);
			
			// dp stays 0 unless decimals are allowed, so integers are forced even if DecimalPlaces
			// is set. With decimals allowed and DecimalPlaces left at -1, any number of places is
			// kept.
			int dp = 0;
			if (_AllowDecimal)
				dp = _DecimalPlaces;
			
			// Because the key is fixed, several numeric boxes on one page emit the script only
			// once.
			Page.RegisterClientScriptBlock("NumericValidation", js);
			
			// register attributes with textbox
			Attributes.Add("onblur", 
				"extractNumber(this," + dp + "," + _AllowNegative.ToString().ToLower() + ");");
			// The booleans are lowercased because ToString gives True or False, which are not
			// JavaScript literals.
			Attributes.Add("onkeyup", 
				"extractNumber(this," + dp + "," + _AllowNegative.ToString().ToLower() + ");");
			// Returning the function's result from onkeypress cancels a rejected key, so the
			// character never appears.
			Attributes.Add("onkeypress", 
				"return blockNonNumbers(this, event," + _AllowDecimal.ToString().ToLower() + "," +
				_AllowNegative.ToString().ToLower() +");");
		}

		private string js;
	}
}
