using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisTransportInfo")]
    public class EgaisTransportInfo
    {
        private string unloadPoint;

        private string type;

        private string transportType;

        private string transportRegNumber;

        private string trailer;

        private string redirect;

        private string loadPoint;

        private string forwarder;

        private string driver;

        private string customer;

        private string company;

        private string changeOwnership;

        private string car;

        public EgaisTransportInfo()
        {
        }

        public string Car
        {
            get { return car; }
            set { car = value; }
        }

        public string ChangeOwnership
        {
            get { return changeOwnership; }
            set { changeOwnership = value; }
        }

        public string Company
        {
            get { return company; }
            set { company = value; }
        }

        public string Customer
        {
            get { return customer; }
            set { customer = value; }
        }

        public string Driver
        {
            get { return driver; }
            set { driver = value; }
        }

        public string Forwarder
        {
            get { return forwarder; }
            set { forwarder = value; }
        }

        public string LoadPoint
        {
            get { return loadPoint; }
            set { loadPoint = value; }
        }

        public string Redirect
        {
            get { return redirect; }
            set { redirect = value; }
        }

        public string Trailer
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

        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        public string UnloadPoint
        {
            get { return unloadPoint; }
            set { unloadPoint = value; }
        }
    }
}
