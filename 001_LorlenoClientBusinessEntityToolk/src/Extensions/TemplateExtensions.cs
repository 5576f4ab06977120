/*
 * Gives ITemplate one Contains overload for each kind of identity or component it holds. Each
 * overload casts the matching template collection to an IEnumerable of that type and passes it to
 * BelongsTo, which compares Oid values. Membership therefore depends on an equal Oid, not on the
 * same object reference.
 */
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;

using System.Collections.Generic;


namespace Lorleno.Client.BusinessEntity.Toolkit.Extensions
{

   

    public static class TemplateExtensions
    {

           public static bool Contains(this ITemplate template,ITreatmentIdentity id)
        {
            // The cast makes the list's element type the same as the id's declared type, so
            // BelongsTo's single type parameter can be inferred from both arguments.
            return id.BelongsTo((IEnumerable<ITreatmentIdentity>)template.TreatmentIdentities);
           
        }
           public static bool Contains(this ITemplate template, IServiceIdentity id)
        {
               return id.BelongsTo((IEnumerable<IServiceIdentity>)template.ServiceIdentities);
           
        }
        

           public static bool Contains(this ITemplate template, ITypeIdentity id)
        {
            return id.BelongsTo((IEnumerable<ITypeIdentity>)template.TypeIdentities);
         
        }
        
          public static bool Contains(this ITemplate template, IParameterIdentity id)
        {
            return id.BelongsTo((IEnumerable<IParameterIdentity>)template.ParameterIdentities);
        }
          

          public static bool Contains(this ITemplate template, IData component)
        {
            return component.BelongsTo((IEnumerable<IData>)template.Datas);
           
        }

          public static bool Contains(this ITemplate template, IModel component)
        {
            return component.BelongsTo((IEnumerable<IModel>)template.Models);
        }
        

          public static bool Contains(this ITemplate template, IStrategy component)
        {
            return component.BelongsTo((IEnumerable<IStrategy>)template.Strategies);
        }
     
        

          public static bool Contains(this ITemplate template, ISimulation component)
        {
            return component.BelongsTo((IEnumerable<ISimulation>)template.Simulations);
        }

      
   }
}
