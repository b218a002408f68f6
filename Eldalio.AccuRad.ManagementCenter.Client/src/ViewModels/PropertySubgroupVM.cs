using System.Collections.Generic;
using System.Linq;
using Eldalio.AccuRad.ManagementCenter.Client.Utils;
using Eldalio.AccuRad.PrdComm;

namespace Eldalio.AccuRad.ManagementCenter.Client.ViewModels
{
    /// <summary>
    /// One block of property cells on the settings and calibration pages: the subgroup's name and
    /// the properties of the whole list that belong to it, in list order.
    /// </summary>
    public class PropertySubgroupVM : PropertyChangedBase
    {
        #region Constructors

        public PropertySubgroupVM(IReadOnlyList<Property> properties, PropertyGroup group, PropertySubgroup subgroup)
        {
            Group = group;
            Subgroup = subgroup;
            Properties = properties.Where(p => p.Group == group && p.Subgroup == subgroup).ToList();
        }

        #endregion

        #region Public properties

        public PropertyGroup Group { get; }
        public PropertySubgroup Subgroup { get; }

        /// <summary>
        /// The subgroup's name, or the group's name for properties outside any subgroup.
        /// </summary>
        public string Name => Subgroup != null ? Subgroup.Name : Group?.Name;

        public IReadOnlyList<Property> Properties { get; }

        #endregion
    }
}
