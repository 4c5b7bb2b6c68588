using System.Linq;
using elmeTia.Utilities;
using ProductionCommon.Measures.Business;
using ProductionCommon.Measures.Entity;

namespace ProductionCommon.Measures
{
    public class Cl_MeasureHelper
    {
        /// <summary>How many base units of the good one vrpJm is: the ratio of an additional unit,
        /// 1 for the base unit or a unit the good does not have.</summary>
        public decimal GetMeasureRatio(int vrpTowarId, string vrpJm)
        {
            ClE_UnitOfMeasure vrlUnit = ClM_Measure.UnitOfMeasureLoad(Cl_Connection.ConnectionString, 0, vrpTowarId)
                .FirstOrDefault(vrlItem => vrlItem.UoM == vrpJm);
            return vrlUnit == null ? 1m : vrlUnit.Converter;
        }
    }
}
