using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Card systems to payment types of the Pulsar card processing.</summary>
    [DataClass("PulsarCardSystemMapping")]
    public class PulsarCardSystemMapping : CardSystemMapping
    {
    }
}
