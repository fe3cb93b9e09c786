using System;
using System.Configuration;
using System.IO;
using System.Reflection;

namespace IOCDemo4_
{
    /// <summary>
    /// (只需要读取一次,已经确定的事情 ) 使用工厂静态类 
    /// </summary>
    public abstract class SendToolFactory
    {
        public static ISendTools4.ISendable GetInstance()
        {
            string binPath = GetAssembly();
            string typeString = GetObjectType();
            try
            {
                // LoadFile needs an absolute path, which is why GetAssembly joins the setting to
                // the base directory.
                Assembly assembly = Assembly.LoadFile(binPath);
                object objectInstance = assembly.CreateInstance(typeString);
                // CreateInstance returns null for an unknown type name, and the cast returns null
                // for a wrong type.
                return objectInstance as ISendTools4.ISendable;
            }
            catch (Exception ex)
            {
                // Load errors are printed and turned into null, so callers must check the result.
                Console.WriteLine("1：" + ex.Message);
                return null;
            }
        }
        private static string GetAssembly()
        {
            string appSetStr = ConfigurationManager.AppSettings["AssemblyString"];
            string appPath = AppDomain.CurrentDomain.BaseDirectory;
            string str = Path.Combine(appPath, appSetStr);
            return (str);
        }
        private static string GetObjectType()
        {
            string appSetStr = ConfigurationManager.AppSettings["TypeString"];
            return appSetStr;
        }
    }
}
