/*
 * Matches settings by the Oid of their Identity: GetSettings keeps those sharing a given
 * identity's Oid, and IsSameIdentity reuses it with the first element's identity, returning true
 * when every element matches. An empty sequence throws rather than returning true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;


namespace Lorleno.Client.BusinessEntity.Toolkit.Extensions
{
    public static class ModellingSettingsExtensions
    {

       public static T[] GetSettings<T>(this IEnumerable<T> settings, IIdentity identity) where T : ISettings
       {
          return settings.Where(setting => setting.Identity.Oid == identity.Oid).ToArray();
       }

       public static bool IsSameIdentity<T>(this IEnumerable<T> settings) where T : ISettings
       {
          if (!settings.Any()) throw new ArgumentOutOfRangeException("settings", "Array is empty");

          return settings.GetSettings(settings.First().Identity).Length == settings.Count();
       }     
    }
}
