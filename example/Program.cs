/*
 * Subscribes a console printer to property changes, assigns each argument as the company name,
 * then forces a notification and prints the result.
 */
using System;
using GlobalVariablesNamespace;

namespace ExampleNamespace
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            GlobalVariables.SubscribeToPropertyChanged((name, value) => Console.WriteLine(name + " = " + value));
            // Later arguments overwrite earlier ones: with args a b, the value left is b.
            foreach (var companyName in args)
            {
                GlobalVariables.CompanyName = companyName;
            }
            GlobalVariables.ForceNotifyPropertyChanged(nameof(GlobalVariables.CompanyName));
            Console.WriteLine(GlobalVariables.CompanyName);
        }
    }
}
