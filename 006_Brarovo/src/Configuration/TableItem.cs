/*
 * Wraps a Table for editing by copying its number, name, places, default product and flags into
 * settable properties. Places is a list of seat numbers from 1 to 30 that can be edited either as
 * text or as a count. The PlacesText setter parses text into the list and sets the count, and its
 * getter turns the sorted list back into compact range text. The PlacesNum setter adds or removes
 * seat numbers until the list reaches the count. GetMaxNumber finds the largest table number in a
 * list.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using Brarovo.Data;
using Brarovo.Framework.Data;

#endregion    

namespace Brarovo.Configuration
{   
    public class TableItem: IDeletable
    {
        public const int MAX_PLACES_ON_TABLE = 30;
        public const int MIN_PLACE_NUMBER = 1;
        
        /// <summary>
        /// Matches each "start-end" range and captures both ends.
        /// </summary>
        private static readonly Regex groups = new Regex(@"((\d+)\-(\d+))+?");
        /// <summary>
        /// Matches every run of digits, including the ends of ranges that the range pattern has
        /// already read.
        /// </summary>
        private static readonly Regex digits = new Regex(@"(\d+)+?");
        
        private int placesNum;

        public TableItem(Table table)
        {
            Table = table;
            Deleted = table.Deleted;
            Number = table.Num;
            Name = table.NameLocal;
            Places = table.Places;
            // Taken straight from the table rather than through the PlacesNum setter, so it is not
            // reconciled with Places here.
            placesNum = table.PlacesNum;
            IsTimePayTable = table.IsTimePayTable;

            if (Name == null)
            {
                Name = "";
            }

            DefaultProduct = table.DefaultProduct;
        }

        public TableItem(Table table, int channel)
            : this(table)
        {
            Channel = channel;
        }

        public Guid Id
        {
            get
            {
                return Table.Id;
            }
        }

        public bool Deleted { get; set; }

        public string Name { get; set; }

        public int Number { get; set; }

        public Table Table { get; }

        public bool Changed { get; set; }

        public int Channel { get; set; }

        public Product DefaultProduct { get; set; }

        public string PlacesText
        {
            get
            {
                return PreparePlacesText(Places);
            }
            set
            {
                Places = GetPlacesListByText(value);
                if (Places.Count > MAX_PLACES_ON_TABLE)
                {
                    Places = Places.GetRange(MIN_PLACE_NUMBER, MAX_PLACES_ON_TABLE);
                }
                // The count follows the parsed list; for example, the text "1-3,5" gives Places
                // [1,2,3,5] and PlacesNum 4.
                placesNum = Places.Count;
            }
        }
        
        public List<int> Places { get; set; }
        
        public int PlacesNum
        {
            get
            {
                return placesNum;
            }
            set
            {
                placesNum = value;
                // Caps the requested count at MAX_PLACES_ON_TABLE. New numbers continue from the
                // current maximum up to 30, then fill the free numbers below it.
                if (placesNum > MAX_PLACES_ON_TABLE)
                {
                    placesNum = MAX_PLACES_ON_TABLE;
                }
                if (Places == null)
                {
                    Places = new List<int>();
                }
                Places.Sort();
                // Example: Places [2,5] set to 4 gives a maximum of 5 and a difference of 2, so
                // the first loop adds 6 and 7. With [29,30] set to 4, the first loop adds nothing
                // and the second adds 1 and 2, which leaves the list unsorted as [29,30,1,2].
                var maxPlaceNumber = Places.Count > 0 ? Places.Last() : 0;
                var difference = placesNum - Places.Count;
                if (difference > 0)
                {
                    for (int index = maxPlaceNumber + 1; Places.Count < placesNum && index <= MAX_PLACES_ON_TABLE; index++)
                    {
                        Places.Add(index);
                    }
                    for (int index = MIN_PLACE_NUMBER; Places.Count < placesNum && index <= MAX_PLACES_ON_TABLE; index++)
                    {
                        if (!Places.Contains(index)) Places.Add(index);
                    }
                }
                else if (difference < 0)
                {
                    // Shrinking removes entries from the end of the sorted list, so the highest
                    // numbers go first: [1,2,3,5] set to 2 leaves [1,2].
                    var placeCount = Places.Count;
                    for (int index = placeCount-1; index >= placeCount + difference; index--)
                    {
                        Places.RemoveAt(index);
                    }
                }
            }
        }

        public bool IsTimePayTable { get; set; }

        /// <summary>
        /// Reads ranges first and single numbers second, skipping duplicates, values outside 1..30
        /// and numbers too large for int. Range starts below 1 are raised to 1 and range ends are
        /// cut at 30, so "0-3,28-35" gives 1,2,3,28,29,30. A reversed range such as "5-3" adds
        /// nothing by itself, but the digit pass still adds 5 and then 3.
        /// </summary>
        private static List<int> GetPlacesListByText(string value)
        {
            var result = new List<int>();
            var matches = groups.Matches(value);
            foreach (Match match in matches)
            {
                if (match.Success && match.Groups.Count == 4)
                {
                    int startIndex, endIndex;
                    if (!int.TryParse(match.Groups[2].Value, out startIndex) || !int.TryParse(match.Groups[3].Value, out endIndex)) continue;
                    if (startIndex < MIN_PLACE_NUMBER) startIndex = MIN_PLACE_NUMBER;

                    for (var i = startIndex; i <= endIndex && i <= MAX_PLACES_ON_TABLE; i++)
                    {
                        if (!result.Contains(i) && result.Count <= MAX_PLACES_ON_TABLE)
                        {
                            result.Add(i);
                        }
                    }
                }
            }
            matches = digits.Matches(value);
            foreach (Match match in matches)
            {
                if (match.Success && match.Groups.Count == 2)
                {
                    int index;
                    if (!int.TryParse(match.Groups[1].Value, out index)) continue;
                    if (!result.Contains(index) && result.Count <= MAX_PLACES_ON_TABLE && index <= MAX_PLACES_ON_TABLE && index >= MIN_PLACE_NUMBER)
                    {
                        result.Add(index);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Sorts the list in place, so reading PlacesText also reorders Places. Consecutive runs
        /// become "start-end" and lone numbers stay single, each followed by a comma that is
        /// trimmed at the end: [1,2,3,5,7,8] gives "1-3,5,7-8", and null or empty gives an empty
        /// string.
        /// </summary>
        private static string PreparePlacesText(List<int> places)
        {
            if (places == null) return string.Empty;

            places.Sort();
            var placesText = string.Empty;
            if (places.Count > 0)
            {
                var groupStart = places[0];
                for (var i = 1; i < places.Count; i++)
                {
                    if (places[i] - 1 != places[i - 1])
                    {
                        placesText += GetText(places[i - 1], groupStart);
                        groupStart = places[i];
                    }
                }
                placesText += GetText(places[places.Count - 1], groupStart);
                if (placesText.Length > 0)
                {
                    placesText = placesText.Substring(0, placesText.Length - 1);
                }
            }
            return placesText;
        }

        private static string GetText(int place, int groupStart)
        {
            // Emits a single number when the run starts and ends on the same place, otherwise
            // "start-end"; both forms end with a comma.
            return groupStart == place ? string.Format("{0},", groupStart) : string.Format("{0}-{1},", groupStart, place);
        }

        public static int GetMaxNumber(List<TableItem> items)
        {
            // An empty list throws here with its own message instead of reaching Max.
            if (items.Count == 0) throw new Exception("List is empty");
            return items.Max(i => i.Number);
        }
    }
}
