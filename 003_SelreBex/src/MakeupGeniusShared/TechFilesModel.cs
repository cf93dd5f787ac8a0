/*
 * Four lists of tech file URLs, each downloaded by ModelDataDownloader into its own local folder.
 */
using System;
using System.Collections.Generic;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared {
    [Preserve(AllMembers = true)]
    public class TechFilesModel {
        public List<String> regionImbins {get; set;}
        public List<String> regionPngs { get; set; }
        public List<String> textureImbins { get; set; }
        public List<String> texturePngs { get; set; }
    }
}
