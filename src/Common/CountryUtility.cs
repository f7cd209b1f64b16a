using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Common
{
    /// <summary>
    /// Merges the country list with the telephone-code list and writes the merged list.
    /// </summary>
    public static class CountryUtility
    {
        /// <summary>
        /// One Country for each country of the country file, in its order, with the telephone
        /// code that the telephone file holds for the same code (none where it holds none).
        /// </summary>
        public static List<Country> GetCountryListFromXmlFile(string countryXmlFilePath, string telephoneXmlFilePath)
        {
            var countries = XDocument.Load(countryXmlFilePath).Root.Elements("Country");
            var telephoneCodes = XDocument.Load(telephoneXmlFilePath).Root.Elements("Country")
                .ToDictionary(e => (string)e.Attribute("Code"), e => (string)e.Attribute("TelephoneCode"));
            return countries.Select(e => new Country
            {
                Code = (string)e.Attribute("Code"),
                Name = (string)e.Attribute("Name"),
                TelephoneCode = telephoneCodes.GetValueOrDefault((string)e.Attribute("Code"))
            }).ToList();
        }

        /// <summary>
        /// Writes the whole list to CountriesWithTelephoneCodes.xml in the current directory.
        /// </summary>
        public static void WriteToXml(List<Country> countries)
        {
            new XElement("Countries", countries.Select(c => new XElement("Country",
                new XAttribute("Code", c.Code), new XAttribute("Name", c.Name),
                new XAttribute("TelephoneCode", c.TelephoneCode ?? "")))).Save("CountriesWithTelephoneCodes.xml");
        }
    }
}
