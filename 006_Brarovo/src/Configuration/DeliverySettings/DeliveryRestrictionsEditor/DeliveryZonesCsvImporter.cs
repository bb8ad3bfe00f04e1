/*
 * Imports delivery zone address bindings from a CSV file into a copy of the given zone list.
 * Columns are looked up by header name. Each row finds or creates its zone by exact name, its city
 * by case-insensitive name and its street by name plus city. New cities and streets are saved at
 * once. The row then becomes a binding holding the street, postal code and house range. A blank
 * zone or city name sets Error and stops the import. A failed save stops it without an Error.
 * Success is set only after every row has been read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.Common.Csv;
using Brarovo.Common.Localization;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.BRDCustomers.Cities;
using Brarovo.UI.BrdCustomers;

namespace Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor
{
  internal class DeliveryZonesCsvImporter : IDisposable
  {
    private readonly StreamReader filestream;
    private readonly IDataReader reader;
    private int currentLine;

    public ICollection<DeliveryZoneModel> Zones { get; }

    public string Error { get; private set; }

    public bool Success { get; private set; }

    public DeliveryZonesCsvImporter(string fileName, IEnumerable<DeliveryZoneModel> zones)
    {
      // FileMode.Open requires the file to exist. Text is decoded with the system default
      // encoding.
      filestream = new StreamReader(File.Open(fileName, FileMode.Open), Encoding.Default);
      reader = new CsvReader(filestream, true);
      // The list is copied, so new zones are added only to Zones. Bindings added to existing zone
      // objects do change the caller's instances.
      Zones = new List<DeliveryZoneModel>(zones);
    }

    public void ReadCsvFile(IBackgroundTaskContext context)
    {
      var emptyStreetName = "DELIVERY_EMPTY_STREET_NAME".GetLocalResourceOrDefault();

      var zoneNameColumn = reader.GetOrdinal("zone");
      var cityNameColumn = reader.GetOrdinal("city");
      var streetNameColumn = reader.GetOrdinal("street_name");
      var postalCodeColumn = reader.GetOrdinal("postal_code");
      var startNumColumn = reader.GetOrdinal("start_number");
      var endNumColumn = reader.GetOrdinal("end_number");
      var filterTypeColumn = reader.GetOrdinal("street_filter_type");

      // Cities whose names differ only in case are collapsed and the first one is kept, so the
      // dictionary build cannot fail on duplicate keys.
      var citiesDict = CitiesRepository.Instance.NotDeletedCities
        .GroupBy(c => c.Name, StringComparer.OrdinalIgnoreCase)
        .Select(g => g.First())
        .ToDictionary(c => c.Name, StringComparer.OrdinalIgnoreCase);

      // One street name can exist in several cities, so each name maps to a list, which is
      // filtered by city later.
      var streetDict = BrdCommonEntitiesManager.Instance.GetAllStreets().WhereNotDeleted()
        .GroupBy(s => s.Name, StringComparer.OrdinalIgnoreCase)
        .ToDictionary(s => s.Key, s => s.ToList(), StringComparer.OrdinalIgnoreCase);

      while (reader.Read())
      {
        // Counts data rows from 1; this number is used in error messages.
        currentLine++;

        //читаем данные зоны
        var zoneName = GetNameOrFail(zoneNameColumn, Resources.ZoneNameIsEmpty);
        var  cityName = GetNameOrFail(cityNameColumn, Resources.CityNameIsEmpty);
        var streetName = reader.GetString(streetNameColumn).DefaultIfEmpty(emptyStreetName);
        // Both names are read before this check. If both are blank, the city message overwrites
        // the zone message.
        if (Error != null) return;

        //создаем или находим зону доставки в накоплении
        var zone = Zones.FirstOrDefault(z => z.Name == zoneName);
        if (zone == null)
        {
          zone = new DeliveryZoneModel(zoneName, false);
          Zones.Add(zone);
        }

        var ad = new DeliveryZoneAddressBindingModel(zone);

        //находим город, если такого не было, то создаем
        var city = citiesDict.GetOrDefault(cityName);
        if (city == null)
        {
          city = new City(Guid.NewGuid(), cityName);
          if (!CitiesRepository.Instance.Save(city, context))
            return;
          // The new city is cached so later rows with the same name reuse it instead of creating
          // another.
          citiesDict[city.Name] = city;
        }

        var streetList = streetDict.GetOrAdd(streetName, _ => new List<Street>());
        var street = streetList.FirstOrDefault(s => Equals(s.City, city));
        if (street == null)
        {
          street = new Street(Guid.NewGuid(), streetName, city);
          // The street is cached before it is saved. If the save fails, the import returns with
          // Success still false.
          streetList.Add(street);
          if (!street.Save(context))
            return;
        }

        ad.Street = street;
        ad.Index = reader.GetString(postalCodeColumn);

        ad.Houses = ReadHouseRangeModel(reader, startNumColumn, endNumColumn, filterTypeColumn);

        // A binding equal to one already in the zone is skipped.
        if (!zone.AddressBindings.Contains(ad))
          zone.AddressBindings.Add(ad);
      }
      Success = true;
    }

    private string GetNameOrFail(int column, string errorText)
    {
      var name = reader.GetString(column);
      if (string.IsNullOrWhiteSpace(name))
      {
        Error = string.Format(Resources.FailedToImportDeliveryAddressBinding, currentLine, errorText);
        return null;
      }
      return name;
    }

    /// <summary>
    /// Читает диапазон домов из ридера
    /// </summary>
    private static HousesRangeModel ReadHouseRangeModel(IDataReader reader, int startNumColumn, int endNumColumn, int filterTypeColumn)
    {
      var startingNumber = reader.GetInt32(startNumColumn);
      var endNumber = reader.GetInt32(endNumColumn);
      var type = reader.GetInt32(filterTypeColumn);

      // Both numbers 0 means no limit on house numbers. A type of 2 selects even houses, 1 selects
      // odd houses, and any other value selects all houses.
      return new HousesRangeModel
      {
        IsUnlimited = startingNumber == 0 && endNumber == 0,
        MaxNumber = endNumber,
        StartingNumber = startingNumber,
        Type = type == 2 ? HousesRangeType.EVEN : type == 1 ? HousesRangeType.ODD : HousesRangeType.ALL
      };
    }

    public void Dispose()
    {
      // The CSV reader is disposed before the stream it reads from.
      reader.Dispose();
      filestream.Dispose();
    }
  }
}
