/*
 * Holds a collection of OdessaT2Profile objects and the one currently selected. The base class
 * raises a property-change notification whenever either reference is replaced.
 */
using Ixtelin.Synapse3.Common;
using Ixtelin.Synapse3.Model;
using System.Collections.ObjectModel;

namespace Ixtelin.Synapse3.OdessaT2Model
{
    public partial class OdessaT2Model : ObservableObjectModel
    {
        private OdessaT2Profile selectedProfile;
        private ObservableCollection<OdessaT2Profile> profileList;

        public OdessaT2Profile SelectedProfile
        {
            get { return selectedProfile; }
            // Notifies on every assignment, even when the same profile is assigned again. Stays
            // null until first set, because the constructor leaves it unassigned.
            set { selectedProfile = value; OnPropertyChanged<OdessaT2Profile>(nameof(SelectedProfile)); }
        }

        public ObservableCollection<OdessaT2Profile> GetProfileList
        {
            get { return profileList; }
            set { profileList = value; OnPropertyChanged<ObservableCollection<OdessaT2Profile>>(nameof(GetProfileList)); }
        }

        public OdessaT2Model()
        {
            // Starts as an empty collection, so bindings see zero profiles rather than null.
            profileList = new ObservableCollection<OdessaT2Profile>();
        }
    }
}
