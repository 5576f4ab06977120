using System.Collections.Generic;
using MyPredictor.DataStorage.DataSet;

namespace MyPredictor.DataStorage.DataObject
{
    /// <summary>
    /// The content of an old MPP file as it is stored (XML): its templates and their data sections,
    /// models, strategies and simulations.
    /// </summary>
    public class DSTemplateGroup
    {
        public List<Template> templateList = new List<Template>();
        public List<Data> dataList = new List<Data>();
        public List<Model> modelList = new List<Model>();
        public List<Strategy> strategyList = new List<Strategy>();
        public List<Simulation> simulationList = new List<Simulation>();
    }
}
