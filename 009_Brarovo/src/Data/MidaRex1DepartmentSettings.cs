using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("MidaRex1DepartmentSettings")]
    public class MidaRex1DepartmentSettings
    {
        private long whenPasswordGenerated;

        private MidaRex1PosServerLocation posServerLocation;

        private string posServerAddress;

        private string password;

        public MidaRex1DepartmentSettings()
        {
        }

        public MidaRex1DepartmentSettings(MidaRex1PosServerLocation posServerLocation, string posServerAddress, string password)
        {
            this.posServerLocation = posServerLocation;
            this.posServerAddress = posServerAddress;
            this.password = password;
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public string PosServerAddress
        {
            get { return posServerAddress; }
            set { posServerAddress = value; }
        }

        public MidaRex1PosServerLocation PosServerLocation
        {
            get { return posServerLocation; }
            set { posServerLocation = value; }
        }

        public long WhenPasswordGenerated
        {
            get { return whenPasswordGenerated; }
            set { whenPasswordGenerated = value; }
        }
    }
}
