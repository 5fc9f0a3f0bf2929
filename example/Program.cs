/*
 * Runs one command-line request against a newly built Host and reports the result on the console.
 * The first argument picks the command. An empty command line only starts the application and
 * exits with 0. An unknown command prints the usage text and exits with 2. Any exception thrown
 * while a known command runs is reported as "Refused" and gives exit code 1.
 */
using System;
using System.Globalization;
using LightSwitchApplication;

namespace Example
{
    /// <summary>Starts the server application as its host does and serves one request from the command line.</summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The Host is built before the command is read and outside the try, so the store
            // script runs even for an empty command, and a failure here does not become exit code
            // 1.
            Host host = new Host();
            Console.WriteLine("Application started: " + host.Application.GetType().FullName);
            string command = args.Length > 0 ? args[0] : "";
            try
            {
                switch (command)
                {
                    case "":
                        return 0;
                    case "add-customer":
                        Console.WriteLine("Added customer " + host.AddCustomer(Arg(args, 1), Arg(args, 2)));
                        return 0;
                    case "customers":
                        foreach (Customer customer in host.Customers())
                        {
                            Console.WriteLine(customer.Id + "\t" + customer.ContactName + "\t" + customer.ContactEmail);
                            foreach (Order order in customer.Orders)
                            {
                                Order.DetailsClass.IImplementation o = order.Details.ImplementationEntity;
                                Console.WriteLine("\torder " + o.Id + "\t" + o.OrderDate.ToString("yyyy-MM-dd") + "\t" + o.OrderStatus);
                                foreach (OrderDetail.DetailsClass.IImplementation line in o.OrderDetails)
                                {
                                    // The line's Product is typed only as IEntityImplementation,
                                    // so it is cast to the product's IImplementation to reach its
                                    // name and price.
                                    Product.DetailsClass.IImplementation product = (Product.DetailsClass.IImplementation)line.Product;
                                    Console.WriteLine("\t\t" + product.ProductName + "\t" + product.ProductPrice.ToString(CultureInfo.InvariantCulture) + "\tx" + line.OrderQuantity);
                                }
                            }
                        }
                        return 0;
                    case "add-order":
                        // The arguments are indexed directly, so fewer than seven after the
                        // command throw IndexOutOfRangeException, which is reported as refused.
                        // The date, price and weight are parsed with the invariant culture, so
                        // "12.50" is twelve and a half on any machine; the two integers use the
                        // current culture.
                        Console.WriteLine("Added order " + host.AddOrder(int.Parse(args[1]), DateTime.Parse(args[2], CultureInfo.InvariantCulture), args[3], args[4],
                            decimal.Parse(args[5], CultureInfo.InvariantCulture), double.Parse(args[6], CultureInfo.InvariantCulture), int.Parse(args[7])));
                        return 0;
                    case "set-customer":
                        host.SetCustomer(int.Parse(args[1]), Arg(args, 2), Arg(args, 3));
                        Console.WriteLine("Changed customer " + args[1]);
                        return 0;
                }
            }
            catch (Exception e)
            {
                // The inner exception's message is shown when there is one; otherwise the
                // exception's own message is shown.
                Console.Error.WriteLine("Refused: " + (e.InnerException ?? e).Message);
                return 1;
            }
            Console.Error.WriteLine("Commands: add-customer NAME EMAIL | customers | set-customer ID NAME EMAIL | add-order CUSTOMER-ID DATE STATUS PRODUCT PRICE WEIGHT QUANTITY");
            return 2;
        }

        /// <summary>A missing argument is left null, as a request without that value.</summary>
        private static string Arg(string[] args, int index)
        {
            return index < args.Length ? args[index] : null;
        }
    }
}
