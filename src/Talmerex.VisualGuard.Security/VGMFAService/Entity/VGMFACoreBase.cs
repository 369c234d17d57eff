/*
 * Base for the MFA entities, giving them JSON text in both directions through Json.NET. ToJson and
 * Serialize write camel-case property names, and Deserialize reads JSON back into a requested
 * type. The explicit string casts on the derived entities call these two methods.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;

namespace Talmerex.VisualGuard.Security.VGMFAService.Entity
{
    public class VGMFACoreBase
    {
        //Properties are serialized with camel case names.
        public string ToJson() => Serialize<VGMFACoreBase>(this);

        //Serialization to Json string
        public static string Serialize<T>(T request)
        {
            try
            {
                // The camel-case resolver turns a property such as AuthMode into "authMode", which
                // is the exact key DeSecure looks up.
                var jsonResolver = new DefaultContractResolver() { NamingStrategy = new CamelCaseNamingStrategy() };
                var json = JsonConvert.SerializeObject(request, new JsonSerializerSettings { ContractResolver = jsonResolver });
                if (string.IsNullOrEmpty(json))
                {
                    throw new InvalidOperationException("VGMFARequestBase.Serialize -> Could not serialize Data.");
                }

                return json;
            }
            catch (Exception)
            {
                throw;
            }
        }

        //Deserialization from Json string to proper type entity
        public static T Deserialize<T>(string request)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(request);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
