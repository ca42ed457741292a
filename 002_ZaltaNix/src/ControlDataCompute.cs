/*
 * Holds a serializable setting pairing a compute kind with a column name and an arbitrary tag
 * object.
 */
using System;
using System.ComponentModel;

namespace ZaltaNix
{
    [Serializable]
    [System.ComponentModel.ToolboxItem(false)]
    public class ControlDataCompute
    {
        /// <summary>
        /// Each attribute default matches its field initializer, so property designers treat an
        /// untouched value as the default.
        /// </summary>
        [DefaultValue(typeof(ControlDataComputeEnum), "None")]
        public ControlDataComputeEnum Type { get { return this._type; } set { this._type = value; } }

        private ControlDataComputeEnum _type = ControlDataComputeEnum.None;

        [DefaultValue("")]
        public string Column { get { return (this._col); } set { this._col = value; } }

        private string _col = "";

        [DefaultValue(null)]
        public object Tag { get { return (this._tag); } set { this._tag = value; } }

        private object _tag = null;


    }
}
