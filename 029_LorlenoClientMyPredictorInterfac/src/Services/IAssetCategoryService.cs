/*
 * Declares an object with a string Id and Name, and a service holding a collection of them with
 * enumerate, add, remove and clear operations.
 */
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Interface.Services {
    public interface IAssetCategoryObject {
        string Id { get; }

        string Name { get; }
    }

    public interface IAssetCategoryService {
        IEnumerable<IAssetCategoryObject> GetAssetCategories();

        void Add(IAssetCategoryObject ac);

        void Remove(IAssetCategoryObject ac);

        void Clear();
    }
}
