/*
 * Pairs a validator id with the sheet it belongs to. genScript turns the list gathered during
 * generation into an ActionScript block that groups the validators per sheet in a Dictionary. It
 * adds validateForm to check one sheet and validateAllFields to check every sheet, stopping at the
 * first invalid control and focusing it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ObtaRo
{
	public class ValidatingCtrl
	{
		private string _ctrlName;
		private int _sheet;

		public ValidatingCtrl(string ctrlName, int sheet)
		{
			this._ctrlName = ctrlName;
			this._sheet = sheet;
		}
		public string CtrlName
		{
			get
			{
				return this._ctrlName;
			}
			set
			{
				this._ctrlName = value;
			}
		}
		public int Sheet
		{
			get
			{
				return this._sheet;
			}
			set
			{
				this._sheet = value;
			}
		}
		public static string genScript(List<ValidatingCtrl> ctrls)
		{
			List<int> sheets = new List<int>();
			var sb = new StringBuilder();

			sb.AppendLine(@"<mx:Script>
	<![CDATA[
		private var validatingControlArrays:Dictionary;
		private function initArray():void
		{
			validatingControlArrays = new Dictionary();");

			// The first time a sheet appears, its array is declared before any push. For example,
			// sheets 1, 1, 2 give: declare arr1, push ctrl0, push ctrl1, declare arr2, push ctrl2.
			foreach (ValidatingCtrl item in ctrls)
			{
				if (!sheets.Contains(item.Sheet))
				{
					sheets.Add(item.Sheet);
					sb.AppendFormat("var arr{0}:Array  = new Array();\n", item.Sheet);
					sb.AppendFormat("validatingControlArrays[{0}] = arr{0};\n", item.Sheet);
				}
				sb.AppendFormat("arr{0}.push({1});\n", item.Sheet, item.CtrlName);
			}

			// validateForm adds one to its argument before the lookup, while validateAllFields
			// subtracts one from the key to get the tab index to select.
			sb.AppendLine(@"}
		import mx.validators.Validator;
		public function validateForm(i:int):Boolean 
		{
            i++;
			var bFlag:Boolean = true;
			if(validatingControlArrays[i]!=null)
			{
				var arr:Array = validatingControlArrays[i];
				var len:int = arr.length;
				for(var j:int = 0;j<len;j++)
				{
					var e = arr[j].validate();
					if(e.type.toString() == ""invalid"")
					{
						arr[j].source.setFocus();
						Alert.show(""Required Field is Empty"");
						bFlag = false;
						return bFlag;
					}
				}	
			}
			return bFlag;
		}
		public function validateAllFields():Boolean 
		{
			var bFlag:Boolean = true;
			for(var key:String in validatingControlArrays)
			{
				if(validatingControlArrays[key]!=null)
				{
					var arr:Array = validatingControlArrays[key];
					var len:int = arr.length;
					for(var j:int = 0;j<len;j++)
					{
						var e = arr[j].validate();
						if(e.type.toString() == ""invalid"")
						{
							arr[j].source.setFocus();
                            var idx:int = int(key);
							idx--;");
			// The tab-switch line is emitted only when Main.totalworksheets exceeds 1; otherwise a
			// failed check only focuses the field and shows the alert.
			if (Main.totalworksheets > 1)
			{
				sb.AppendLine("flexid.selectedIndex = idx;");
			}
			sb.AppendLine(@"Alert.show(""Required Field is Empty"");
							return false;
						}
					}	
				}
			}
            return true;
		}
	]]>
</mx:Script>");
			return sb.ToString();
		}
	}
}
