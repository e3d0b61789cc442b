using System;
using System.Reflection;
using ExcelDna.Integration;
using ObleVo.UDF.Properties;

namespace ObleVo.UDF
{
    public class MyFunctions : IExcelAddIn
    {
        private static Type _encryptionType;
        void IExcelAddIn.AutoOpen()
        {
        }

        void IExcelAddIn.AutoClose()
        {
        }
        ///<summary>
        ///Say Hi
        ///</summary>
        [ExcelFunction(Description = "oblevoBI welcome you!")]
        public static string TS_HELLO(string sName)
        {
            return "Hello " + sName;
        }

        private static void LoadImage()
        {
            if (_encryptionType == null)
            {
                try
                {
                    _encryptionType = Assembly.Load(Resources.ObleVo_UDF_Inner)
                    .GetType("ObleVo.UDF.Inner.Encryption");
                }
                catch (Exception)
                {}
            }
        }
        ///<summary>
        ///Oblevo Magic-Cube
        ///</summary>
        ///<param name = "sEncryptedExpression" >[string] Query expression. </param>
        ///<param name = "sEncryptKey" >[string] Security key. </param>
        ///<param name = "sChartNo" >[string] Pre-defined data source name. </param>
        ///<returns>Array in query format. </returns>
        [ExcelFunction(Description = "oblevoBI Magic-Cube function", Category = "oblevoBI UDF", IsHidden = true, IsVolatile = false, IsMacroType = false, IsThreadSafe = false, ExplicitRegistration = false, Name = "TS_CUBE")]
        public static object TS_CUBE(string sEncryptedExpression, string sEncryptKey, string sChartNo)
        {
            object oResult = null;
            LoadImage();

            if ((bool)_encryptionType.InvokeMember("IsValidKey", BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.Public, null, null, new object[] { sEncryptKey }))
            {
                object oDecryptedExpression = _encryptionType.InvokeMember("DecryptDES", BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.Public, null, null, new object[] { sEncryptedExpression, sEncryptKey });
                oResult = XlCall.Excel(XlCall.xlfEvaluate, oDecryptedExpression.ToString());
            }
            return oResult;
        }
    }
}
