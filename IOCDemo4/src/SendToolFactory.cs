/*
 * Creates the sending tool at run time from two app settings: one names an assembly file, found
 * relative to the application's base directory, and one names the type to create inside it. When
 * loading fails, callers get null and a printed message instead of an exception.
 */
using ISendTools4;
using System;
using System.Configuration;
using System.IO;
using System.Reflection;

namespace IOCDemo4
{
    public abstract class SendToolFactory
    {
        public static ISendable GetInstance()
        {
            string assemblyPath = GetAssemblyPath();
            string typeName = GetTypeName();

            try
            {
                Assembly assembly = Assembly.LoadFile(assemblyPath);
                object instance = assembly.CreateInstance(typeName);
                // Null if CreateInstance finds no such type or the object doesn't implement
                // ISendable.
                return instance as ISendable;
            }
            catch (Exception ex)
            {
                Console.WriteLine("1：" + ex.Message);
                return null;
            }
        }

        private static string GetAssemblyPath()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager
             .AppSettings["AssemblyString"]);
        }

        private static string GetTypeName()
        {
            return ConfigurationManager.AppSettings["TypeString"];
        }
    }
}
