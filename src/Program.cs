using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Common;

namespace ConsoleApplication3
{
    /// <summary>
    /// Console entry point: merges the country list with the dialling-code list, echoes a sample
    /// and writes the merged result out.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // Open Countries.xml with code list of all countries in the world. XML File form http://data.okfn.org/data/core/country-codes
            string countryXmlFilePath = Path.Combine(System.Environment.CurrentDirectory, "Countries.xml");
            // Open TelephoneCodes.xml with code list of all  countries in the world with Telephone codes. XML File from http://www.geonames.org/countries/
            string telephoneXmlFilePath = Path.Combine(System.Environment.CurrentDirectory, "TelephoneCodes.xml");

            ///////////////////////////////////////////////////////////////////////////////
            // Get List of all countries with bothCountry CodesXmlFile + TelephoneCodesXmlFile
            ///////////////////////////////////////////////////////////////////////////////
            try
            {
                // Both paths are built from the current working directory, so the program must be
                // started from the folder holding the two XML files.
                List<Country> listAllCountriesWithTelepheneCode = CountryUtility.GetCountryListFromXmlFile(countryXmlFilePath, telephoneXmlFilePath);

                // Take(20) only limits what is printed; the full merged list is still written
                // below.
                foreach (var countryObj in listAllCountriesWithTelepheneCode.Take(20))
                {
                    System.Console.WriteLine(countryObj.ToString());
                }

                ///////////////////////////////////////////////////////////////////////////////
                // Write to new country code file 
                ///////////////////////////////////////////////////////////////////////////////
                CountryUtility.WriteToXml(listAllCountriesWithTelepheneCode);
            }
            catch (Exception e)
            {
                // The message is shown and the exit code 1 tells that the read or write failed.
                System.Console.WriteLine(e.Message);
                System.Environment.ExitCode = 1;
            }
        }
    }
}
