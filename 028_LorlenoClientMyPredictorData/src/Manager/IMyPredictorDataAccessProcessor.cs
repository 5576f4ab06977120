namespace Lorleno.Client.MyPredictor.Data.Manager
{
    using System;
    using Lorleno.Common.Data.DataAccess;

    /// <summary>
    /// Cysalix Predictor specific data access processor interface
    /// </summary>
    public interface IMyPredictorDataAccessProcessor : IDataAccessProcessor, IDisposable
    {
        /// <summary>
        /// Create a nested data access processor based on this data access processor. 
        /// </summary>
        /// <returns>The created nested data access processor</returns>
        IMyPredictorDataAccessProcessor CreateNestedDataAccessProcessor();

        /// <summary>
        /// Reload the object in the given data access processor.
        /// </summary>
        /// <typeparam name="T">The type of the object that should be reloaded</typeparam>
        /// <param name="parentObj">The object that should be reloaded</param>
        /// <returns>The reloaded object</returns>
        T LoadNested<T>(T parentObj) where T : class;
    }
}
