/*
 * Groups five UserPermItem properties, PermFolder through PermDragFolder, which stay null until
 * assigned.
 */
using SoltaZa;

namespace RegelneefShared
{
    public class RegelArchiefPerms
    {
        public UserPermItem PermFolder { get; set; }

        public UserPermItem PermDoc { get; set; }

        public UserPermItem PermBin { get; set; }

        public UserPermItem PermDragDoc { get; set; }

        public UserPermItem PermDragFolder { get; set; }
    }
}
