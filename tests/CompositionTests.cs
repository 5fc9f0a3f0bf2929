/*
 * Composes the server assembly's MEF parts in a container and checks two exports. The type mapping
 * must pair each application entity with its implementation entity. The data service factory must
 * build the application data service and its implementation, and answer null for anything else.
 * The assembly attribute turns off parallel runs for every test class in this assembly, so tests
 * that touch process-wide state, such as ServerApplication.Current and the DataDirectory setting,
 * run one at a time.
 */
using System.ComponentModel.Composition.Hosting;
using LightSwitchApplication.Implementation;
using Microsoft.LightSwitch.Internal;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>The parts as MEF exports them from the server assembly.</summary>
    public class CompositionTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so each test composes its own
        /// container. The catalog holds only the parts of the assembly that defines
        /// ApplicationDataDataService.
        /// </summary>
        private readonly CompositionContainer container = new CompositionContainer(new AssemblyCatalog(typeof(ApplicationDataDataService).Assembly));

        [Fact]
        public void TypeMappingMapsEachEntityToItsImplementation()
        {
            ITypeMappingProvider mapping = this.container.GetExportedValue<ITypeMappingProvider>();
            Assert.Equal(typeof(Customer), mapping.GetImplementationType(typeof(LightSwitchApplication.Customer)));
            Assert.Equal(typeof(Order), mapping.GetImplementationType(typeof(LightSwitchApplication.Order)));
            Assert.Equal(typeof(OrderDetail), mapping.GetImplementationType(typeof(LightSwitchApplication.OrderDetail)));
            Assert.Equal(typeof(Product), mapping.GetImplementationType(typeof(LightSwitchApplication.Product)));
            // A type that is not an application entity has no mapping and gives null rather than
            // an exception.
            Assert.Null(mapping.GetImplementationType(typeof(string)));
        }

        [Fact]
        public void DataServiceFactoryCreatesTheApplicationDataServiceAndItsImplementation()
        {
            IDataServiceFactory factory = this.container.GetExportedValue<IDataServiceFactory>();
            ApplicationDataService service = Assert.IsType<ApplicationDataService>(factory.CreateDataService(typeof(ApplicationDataService)));
            Assert.IsType<ApplicationDataServiceImplementation>(factory.CreateDataServiceImplementation(service));
            // The factory answers null for a type or a service object it does not know, here the
            // string type and a plain string.
            Assert.Null(factory.CreateDataService(typeof(string)));
            Assert.Null(factory.CreateDataServiceImplementation("another service"));
        }
    }
}
