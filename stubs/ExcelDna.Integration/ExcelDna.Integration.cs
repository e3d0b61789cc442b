// Stand-in for Excel-DNA's ExcelDna.Integration and for Excel itself, which are not on this machine:
// only the members that ObleVo.UDF.MyFunctions uses. xlfEvaluate hands the formula to ClosedXML.
using System;
using ClosedXML.Excel;

namespace ExcelDna.Integration
{
    public interface IExcelAddIn
    {
        void AutoOpen();
        void AutoClose();
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class ExcelFunctionAttribute : Attribute
    {
        public string Name;
        public string Description;
        public string Category;
        public bool IsHidden;
        public bool IsVolatile;
        public bool IsMacroType;
        public bool IsThreadSafe;
        public bool ExplicitRegistration;
    }

    public static class XlCall
    {
        public const int xlfEvaluate = 257;

        /// <summary>
        /// Calls an Excel function by its number. Only xlfEvaluate is here: a number comes back as
        /// double, a logical as bool, anything else (text, an error) as its text.
        /// </summary>
        public static object Excel(int xlFunction, params object[] parameters)
        {
            if (xlFunction != xlfEvaluate)
            {
                throw new NotSupportedException("Excel function " + xlFunction);
            }
            XLCellValue value = XLWorkbook.EvaluateExpr(parameters[0].ToString());
            if (value.IsNumber)
            {
                return value.GetNumber();
            }
            if (value.IsBoolean)
            {
                return value.GetBoolean();
            }
            return value.ToString();
        }
    }
}
