/*
 * Builds the wrapper page text by loading a template chosen by version, "full" or "mini" in any
 * case, and filling its placeholders with string.Format. Any other version returns an empty
 * string. Errors are logged with "error" severity and whatever text was built so far is returned.
 */
using System;
using System.Text;

namespace ObtaRo.UI
{
	public static class HtmlBuilder
	{
		public static string Content(string strNewFileName, string version)
		{
            var sb = new StringBuilder();

			try	
			{
                StringBuilder strData = new StringBuilder();
				if(version.ToLower()=="full")
				{
                    TaltanorUtil.TaltanorUtility.AddFromFile(strData, @".\..\FlexSupportFiles\scriptfiles\flexoutputScript.dat", "nocompress", null, null);
                    // The full template gets {0} the file name, {1} the name plus ".swf", {2}
                    // Main.Edition and {3} Main.Layout. Any literal braces in the template must be
                    // doubled, or Format throws.
                    sb.AppendLine(string.Format(strData.ToString(),
                        strNewFileName, strNewFileName + ".swf",
                        Main.Edition, Main.Layout));
					
				}
				else if(version.ToLower()=="mini")
				{
                    TaltanorUtil.TaltanorUtility.AddFromFile(strData, @".\..\FlexSupportFiles\scriptfiles\flexoutputScript-mini.dat", "nocompress", null, null);
					// The mini template is given only {0} and {1}; a higher placeholder in that
					// file would make Format throw.
					sb.AppendLine(string.Format(strData.ToString(), strNewFileName, strNewFileName + ".swf"));
				}
			}
			catch(Exception ex)
			{
				TaltanorUtil.TaltanorError.WriteErrorEntry(null, ex.ToString(), "error");
			}
			return sb.ToString();
		}
	}
}
