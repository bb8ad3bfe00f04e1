/*
 * Immutable address record in the SMS template model; Customer holds a list of them. Every value
 * is set once through the thirteen-argument constructor and exposed through a get-only property,
 * and no member changes it afterwards. The parameterless constructor leaves every field null, so
 * templates reading such an instance get null for every property.
 */
using System;

namespace Brarovo.UI.Common.Controls.DeliverySmsSendingSettings.SmsTemplateEdit.TemplateModel
{
    /// <summary>
    /// \local_name Адрес
    /// </summary>
    public sealed class Address
    {
        /// <summary>
        /// \local_name Полный адрес
        /// </summary>
        private readonly string addressInStringView;

        /// <summary>
        /// \local_name Улица и номер дома
        /// </summary>
        private readonly string line1;
        /// <summary>
        /// \local_name Город
        /// </summary>
        private readonly string line2;
        /// <summary>
        /// \local_name Район
        /// </summary>
        private readonly string regionName;
        /// <summary>
        /// \local_name Улица
        /// </summary>
        private readonly string streetName;
        /// <summary>
        /// \local_name Город
        /// </summary>
        private readonly string cityName;
        /// <summary>
        /// \local_name Дом
        /// </summary>
        private readonly string house;
        /// <summary>
        /// \local_name Корпус
        /// </summary>
        private readonly string building;
        /// <summary>
        /// \local_name Квартира
        /// </summary>
        private readonly string flat;
        /// <summary>
        /// \local_name Подъезд
        /// </summary>
        private readonly string entrance;
        /// <summary>
        /// \local_name Этаж
        /// </summary>
        private readonly string floor;
        /// <summary>
        /// \local_name Домофон
        /// </summary>
        private readonly string doorphone;
        /// <summary>
        /// \local_name Дополнительная информация по адресу
        /// </summary>
        private readonly string additionalInfo;

        // ReSharper disable once UnusedMember.Global
        public Address()
        {
        }
        /// <summary>
        /// Every argument is stored as given, with no null, blank or trimming checks. All
        /// parameters are strings, so passing two of them in swapped order still compiles and
        /// silently swaps the two values.
        /// </summary>
        public Address(String addressInStringView, String line1, String line2, String regionName, String streetName,
            String cityName, String house, String building, String flat, String entrance, String floor, String doorphone,
            String additionalInfo)
        {
            this.addressInStringView = addressInStringView;
            this.line1 = line1;
            this.line2 = line2;
            this.regionName = regionName;
            this.streetName = streetName;
            this.cityName = cityName;
            this.house = house;
            this.building = building;
            this.flat = flat;
            this.entrance = entrance;
            this.floor = floor;
            this.doorphone = doorphone;
            this.additionalInfo = additionalInfo;
        }

        /// <summary>
        /// Returns the stored full-address text as is; it is not built from the other parts, so it
        /// can differ from them.
        /// </summary>
        public String AddressInStringView
        {
            get { return addressInStringView; }
        }

        /// <summary>
        /// Line1 and Line2 are stored separately from StreetName, House and CityName and are not
        /// derived from them.
        /// </summary>
        public String Line1
        {
            get { return line1; }
        }

        public String Line2
        {
            get { return line2; }
        }

        public String RegionName
        {
            get { return regionName; }
        }

        public String StreetName
        {
            get { return streetName; }
        }

        /// <summary>
        /// Independent of Line2; each returns only its own constructor argument.
        /// </summary>
        public String CityName
        {
            get { return cityName; }
        }

        public String House
        {
            get { return house; }
        }

        public String Building
        {
            get { return building; }
        }

        public String Flat
        {
            get { return flat; }
        }

        public String Entrance
        {
            get { return entrance; }
        }

        public String Floor
        {
            get { return floor; }
        }

        public String Doorphone
        {
            get { return doorphone; }
        }

        /// <summary>
        /// Like every other property here, this can be null when the constructor received null.
        /// </summary>
        public String AdditionalInfo
        {
            get { return additionalInfo; }
        }
    }
}
