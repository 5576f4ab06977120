/*
 * Checks that all components share one parent template by comparing each ParentTemplate Oid with
 * the first component's; an empty sequence throws ArgumentOutOfRangeException instead of counting
 * as the same template.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.BusinessEntity.Toolkit.Extensions
{
    public static class TemplateComponentExtensions
    {
        public static bool IsSameTemplate<T>(this IEnumerable<T> components) where T : ITemplateComponent
        {
            if (!components.Any()) throw new ArgumentOutOfRangeException("components", "Array is empty");

            var tpl = components.First().ParentTemplate;
            return components.Where(component => component.ParentTemplate.Oid == tpl.Oid).Count() == components.Count();
        }

       
    }
}
