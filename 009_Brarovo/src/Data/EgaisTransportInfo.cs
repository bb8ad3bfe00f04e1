using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisTransportInfo")]
    public class EgaisTransportInfo
    {
        private object unloadPoint;

        private object type;

        private string transportType;

        private string transportRegNumber;

        private object trailer;

        private object redirect;

        private object loadPoint;

        private object forwarder;

        private object driver;

        private Customer customer;

        private object company;

        private object changeOwnership;

        private object car;

        public EgaisTransportInfo()
        {
        }

        public object Car
        {
            get { return car; }
            set { car = value; }
        }

        public object ChangeOwnership
        {
            get { return changeOwnership; }
            set { changeOwnership = value; }
        }

        public object Company
        {
            get { return company; }
            set { company = value; }
        }

        public Customer Customer
        {
            get { return customer; }
            set { customer = value; }
        }

        public object Driver
        {
            get { return driver; }
            set { driver = value; }
        }

        public object Forwarder
        {
            get { return forwarder; }
            set { forwarder = value; }
        }

        public object LoadPoint
        {
            get { return loadPoint; }
            set { loadPoint = value; }
        }

        public object Redirect
        {
            get { return redirect; }
            set { redirect = value; }
        }

        public object Trailer
        {
            get { return trailer; }
            set { trailer = value; }
        }

        public string TransportRegNumber
        {
            get { return transportRegNumber; }
            set { transportRegNumber = value; }
        }

        public string TransportType
        {
            get { return transportType; }
            set { transportType = value; }
        }

        public object Type
        {
            get { return type; }
            set { type = value; }
        }

        public object UnloadPoint
        {
            get { return unloadPoint; }
            set { unloadPoint = value; }
        }
    }
}
