/*
 * Root object for one deserialized data set, holding designers, looks, categories, events, tech
 * file URLs, country, regions and filters together.
 */
using System.Collections.Generic;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared {
    [Preserve(AllMembers = true)]
    public class MonolithicModel {
        public List<DesignerModel> designers;
        public List<LookModel> looks;
        public List<CategoryModel> categories;
        public List<EventModel> events;
        public TechFilesModel techFiles;
        public CountryModel country;
        public List<RegionModel> regions;
        public List<FilterModel> filters;
    }
}
