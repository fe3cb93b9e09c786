// Stand-in for the Autofac.Configuration package, which NuGet does not serve here. It reads only
// what IOCDemo5 uses: a "components" list, each entry with the assembly-qualified name of its
// "type" and a "services" list of the assembly-qualified names it is registered as.
using System;
using Microsoft.Extensions.Configuration;

namespace Autofac.Configuration
{
    public class ConfigurationModule : Module
    {
        private readonly IConfiguration configuration;

        public ConfigurationModule(IConfiguration configuration)
        {
            this.configuration = configuration;
        }

        protected override void Load(ContainerBuilder builder)
        {
            foreach (IConfigurationSection component in configuration.GetSection("components").GetChildren())
            {
                var registration = builder.RegisterType(Type.GetType(component["type"], true));
                foreach (IConfigurationSection service in component.GetSection("services").GetChildren())
                {
                    registration.As(Type.GetType(service.Value, true));
                }
            }
        }
    }
}
