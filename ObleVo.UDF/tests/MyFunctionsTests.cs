using System;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace ObleVo.UDF.Tests
{
    public class MyFunctionsTests
    {
        private const string Key = "k3y!k3y!";

        private static string Encrypt(string sExpression)
        {
            byte[] bKey = Encoding.UTF8.GetBytes(Key);
            byte[] bPlain = Encoding.UTF8.GetBytes(sExpression);
            using (DES des = DES.Create())
            {
                return Convert.ToBase64String(des.CreateEncryptor(bKey, bKey).TransformFinalBlock(bPlain, 0, bPlain.Length));
            }
        }

        [Fact]
        public void HelloGreetsTheName()
        {
            Assert.Equal("Hello World", MyFunctions.TS_HELLO("World"));
        }

        [Fact]
        public void CubeEvaluatesTheDecryptedExpression()
        {
            Assert.Equal(7.0, MyFunctions.TS_CUBE(Encrypt("1+2*3"), Key, "chart1"));
        }

        [Fact]
        public void CubeWithAnInvalidKeyGivesNull()
        {
            Assert.Null(MyFunctions.TS_CUBE(Encrypt("1+2*3"), "k3y!", "chart1"));
        }
    }
}
