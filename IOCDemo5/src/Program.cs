/*
 * Sends the same greeting twice through Autofac containers: first with services registered in
 * code, then with registrations read from a JSON file through a ConfigurationModule. Each
 * container is disposed right after its single resolve and call.
 */
using Autofac;
using Autofac.Configuration;
using IMessageService5;
using ISendTools5;
using MessageService5;
using Microsoft.Extensions.Configuration;
using SendTools5;
using System;

namespace IOCDemo5
{
    class Program
    {
        static void Main(string[] args)
        {
            string msg = "新年快乐！ 过节费5000.";

            //传统模式：手动依赖注入（DI）
            ContainerBuilder builder = new ContainerBuilder();
            //将服务的实现类型和提供的服务的类型（一般是接口）注入到容器
            //发现要创建GreetMessageService类型的对象
            //的时候，会使用SMSSender进行创建，如果将来要切换容易对象类型，
            //只需要更改SMSSender这个参数即可。
            builder.RegisterType<GreetMessageService>().As<IGreetMessageService>();
            builder.RegisterType<SMSSender>().As<ISendable>();
            // All registrations must be added before Build, since the built container does not see
            // later ones.
            using (IContainer iocContainer = builder.Build())
            {
                IGreetMessageService greetMessageService = iocContainer.Resolve<IGreetMessageService>();
                greetMessageService.Greet(msg);
            }
            //输出换行符
            Console.Write(Environment.NewLine);


            //配置模式：手动依赖注入（DI）
            var configuration = new ConfigurationBuilder();
            // The file is read from the program's base directory; if it is missing, the build throws
            // before any second greeting is sent.
            configuration.AddJsonFile("autofac.json");
            // Which implementation backs IGreetMessageService here depends on the file's entries,
            // not on this code.
            var module = new ConfigurationModule(configuration.Build());
            var builder2 = new ContainerBuilder();
            builder2.RegisterModule(module);
            using (IContainer iocContainer2 = builder2.Build())
            {
                // Throws if the file registers no IGreetMessageService or anything it needs.
                IGreetMessageService greetMessageService2 = iocContainer2.Resolve<IGreetMessageService>();
                greetMessageService2.Greet(msg);
            }

            // Keeps the console open until a key is pressed.
            Console.ReadKey();
        }
    }
}
