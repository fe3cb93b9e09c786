/*
 * Creates the sender at runtime from two app settings: an assembly file relative to the
 * application's base directory and a type name. The assembly is loaded, the type is instantiated
 * and cast to the sender interface, with settings re-read on each call.
 */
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
            string assemblyPath = GetAssemblyPath();
            string typeName = GetTypeName();
            try
            {
                // LoadFile needs an absolute path, which is why GetAssemblyPath joins the setting to
                // the base directory.
                Assembly assembly = Assembly.LoadFile(assemblyPath);
                object objectInstance = assembly.CreateInstance(typeName);
                // This yields null when CreateInstance finds no such type or the object does not
                // implement the interface.
                return objectInstance as ISendTools4.ISendable;
            }
            catch (Exception ex)
            {
                // Load or construction errors are printed and turned into null rather than
                // rethrown.
                Console.WriteLine("1：" + ex.Message);
                return null;
            }
        }
        private static string GetAssemblyPath()
        {
            string appSetStr = ConfigurationManager.AppSettings["AssemblyString"];
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, appSetStr);
        }
        private static string GetTypeName()
        {
            return ConfigurationManager.AppSettings["TypeString"];
        }
    }
}
