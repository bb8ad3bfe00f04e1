/*
 * Converts ChequeType to and from a JSON scalar: writing emits its _Value, and reading casts the
 * current token to string and hands it to ChequeType.Parse.
 */
using System;
using Newtonsoft.Json;
using Brarovo.Data;

namespace Brarovo.Configuration.ChequeTemplates.ChequeTemplateEditForm.ChequeTemplateGallery.JsoModels
{
    public class ChequeTypeJsonConverter : JsonConverter<ChequeType>
    {
        public override void WriteJson(JsonWriter writer, ChequeType value, JsonSerializer serializer)
        {
            writer.WriteValue(value._Value);
        }

        public override ChequeType ReadJson(
            JsonReader reader,
            Type objectType,
            ChequeType existingValue,
            bool hasExistingValue,
            JsonSerializer serializer)
        {
            // A non-string token such as a number makes this cast throw, and a JSON null passes
            // null to Parse.
            return ChequeType.Parse((string)reader.Value);
        }
    }
}
