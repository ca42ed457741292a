using System;

namespace Garmeno
{
    /// <summary>
    ///     SQL parameter structure
    /// </summary>
    [Serializable]
    public struct sqlpar
    {
        /// <summary>
        /// As a struct, an instance is copied on assignment, and a default instance has both fields
        /// null.
        /// </summary>
        public Type tipus;
        public string nev;
    }
}
