namespace pelviria.cube.scada
{
    /// <summary>
    /// Shared SCADA objects. fTagList is the one hidden tag list: it polls tag_list every second
    /// and repaints the tag groups registered with it. It is created on the UI thread by the
    /// first access, which is the first line of a ZALRIVIA screen's Load.
    /// </summary>
    public static class CubeEq
    {
        public static ZALRIVIA.FormTagList fTagList;

        static CubeEq()
        {
            fTagList = new ZALRIVIA.FormTagList();
        }
    }
}
