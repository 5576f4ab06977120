using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace MITEZA.Simulation.Object.Helper
{
    /// <summary>
    /// Lets interface-typed properties deserialise into TConcrete. It accepts either a JSON array,
    /// returned as a List&lt;TConcrete&gt;, or a single object, returned as one TConcrete.
    /// </summary>
    public class JsonInterfaceConverter<TInterface, TConcrete> : CustomCreationConverter<TInterface>
        where TConcrete : TInterface, new()
    {
        public override TInterface Create(Type objectType)
        {
            return new TConcrete();
        }

        /// <summary>
        /// First tries to load an array. If the token is not an array, JsonReaderException is
        /// raised, and the same reader is then loaded as a single object. NullValueHandling.Ignore
        /// is set on the passed serializer, so null values are not applied while populating and the
        /// setting remains on that serializer.
        /// </summary>
        public override object ReadJson(JsonReader reader,
            Type objectType,
            object existingValue,
            JsonSerializer serializer)
        {
            var retval = new List<TConcrete>();
            JArray jArray;

            try
            {
                jArray = JArray.Load(reader);
                serializer.NullValueHandling = NullValueHandling.Ignore;
                serializer.Populate(jArray.CreateReader(), retval);
            }
            catch (JsonReaderException)
            {
                var singleJObject = JObject.Load(reader);
                var contract = new TConcrete();
                serializer.Populate(singleJObject.CreateReader(), contract);
                return contract;
            }

            return retval;
        }
    }
}
