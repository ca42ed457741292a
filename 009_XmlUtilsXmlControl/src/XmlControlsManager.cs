/*
 * Runs a form-filling workflow stored in XML. An input definition file supplies display settings
 * and a tree of control definitions, and answers go into one record element of an output XML file
 * in the data-in folder. Load calls LoadVisual to fill VisualParam, then LoadControls, which
 * builds the control tree with LoadItems, opens or creates the output file through LoadOutput and
 * CreateOut, and either opens a navigation window or puts the current control on a parent. Read,
 * Write and Delete then work on the shared in-memory document _doc and the namespace manager
 * _nsmgr, so they need a successful Load first. Other methods scan the data folder for files named
 * by prefix and number, filter records by their state attribute, build menu items, hand out new
 * IDs, and move finished records and their photos to another folder while raising MoveFile.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using XmlUtils.XmlControl.Controls;
using XmlUtils.XmlControl.Interfaces;
using XmlUtils.XmlControl.Utils;
using XmlUtils.XmlProperties;

#endregion

namespace XmlUtils.XmlControl
{
    /// <summary>
    /// OutputFile and Type need values before Load, because LoadOutput builds the output path from
    /// _output and CreateOut stamps _type into new records. Most failures are reported through the
    /// Msg overloads and turned into a false or sentinel return value. Load throws for a missing
    /// parent or input file, and CreateOut rethrows to its caller.
    /// </summary>
    public class XmlControlsManager : IDisposable, IXmlMessages
    {
        #region IMessage (Interface)

        /// <summary>
        /// Handlers receive the shared moveFileArgs object. A handler called after an item can set
        /// State to CANCEL, which makes MoveFileState stop and return -1.
        /// </summary>
        public event XmlControlEventHandler MoveFile
        {
            add
            {
                movefile += value;
            }

            remove
            {
                // Removing a handler also clears the stored argument object that MoveFileState
                // fills and reuses.
                moveFileArgs = null;
                movefile -= value;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Reading the device ID at construction gives every record this instance writes the same
        /// device attribute.
        /// </summary>
        public XmlControlsManager()
        {
            Open();
        }

        ~XmlControlsManager()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        public void Open()
        {
            var serial = SystemManager.GetSerialNumber;
            // The device ID is the part of the serial after its last hyphen, or the whole serial
            // when it has none. For example, "AB-12-345" gives "345".
            var index = serial.LastIndexOf('-');
            if (index != -1)
            {
                _deviceid = serial.Substring(index + 1);
            }
            else
            {
                _deviceid = serial;
            }
        }

        #endregion

        #region properties

        /// <summary>
        /// Copied onto the navigation window in LoadControls, together with CameraTimeOut.
        /// </summary>
        public CameraModeEnum CameraMode { get; set; }

        /// <summary>
        /// Defaults to 8 and is passed unchanged as the navigation window's CameraCaptureTimeOut.
        /// </summary>
        public int CameraTimeOut
        {
            get { return _cameraTimeOut; }
            set { _cameraTimeOut = value; }
        }

        /// <summary>
        /// Set only by LoadControls from its ID argument. Until then it holds "...".
        /// </summary>
        public string ID
        {
            get { return _id; }
        }

        public bool IsGps { get; set; }

        public bool IsToolTip { get; set; }

        /// <summary>
        /// Written as the controls attribute of every record, and used by LoadFileState to keep
        /// only records of this type.
        /// </summary>
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        #endregion

        #region Visual

        /// <summary>
        /// These visual properties return fixed fallbacks while VisualParam is null (false, "XXX",
        /// Custom and 100), so they can be read before LoadVisual has run.
        /// </summary>
        public bool Debug
        {
            get { return VisualParam == null ? false : VisualParam.Debug; }
        }

        /// <summary>
        /// True by default. In LoadControls it chooses between the navigation window and placing
        /// the control on a parent, and it lets Load accept a null parent.
        /// </summary>
        public bool Navigator
        {
            get { return _navigator; }
            set { _navigator = value; }
        }

        public string Title
        {
            get { return VisualParam == null ? "XXX" : VisualParam.Text; }
        }

        public ColorTableEnum VisualStyle
        {
            get { return VisualParam == null ? ColorTableEnum.Custom : VisualParam.VisualStyle; }
        }

        public int KeyboardSize
        {
            get { return VisualParam == null ? 100 : VisualParam.KeyboardSize; }
        }

        #endregion

        #region Controls

        /// <summary>
        /// Null assignments are ignored, so once a control has been set, this keeps referring to
        /// one.
        /// </summary>
        public XmlControlBase CurrentControl
        {
            get { return _control; }
            set
            {
                if (value != null)
                {
                    _control = value;
                }
            }
        }

        /// <summary>
        /// ControlCount and Item both read _controls, which is null until LoadControls has run. It
        /// is also empty after a navigator session, because that clears the list.
        /// </summary>
        public int ControlCount
        {
            get { return _controls.Count; }
        }

        public XmlControlInfo Item(int index)
        {
            return _controls[index];
        }

        #endregion

        #region IXmlControlInput

        /// <summary>
        /// Created on demand by LoadControls in navigator mode and by SetSystemTime, then kept for
        /// later calls.
        /// </summary>
        public XmlControlInputTextReader InputReader { get; private set; }

        #endregion

        #region IXmlControlData

        /// <summary>
        /// Reads VisualParam with no fallback, so LoadVisual must have succeeded.
        /// </summary>
        public string InterfacePath
        {
            get { return VisualParam.DataOutPath; }
        }

        #endregion

        #region IXmlControlView

        /// <summary>
        /// The default is "D" followed by the last two digits of the current year. It serves both
        /// as the file-name filter and as the ID prefix.
        /// </summary>
        public String Prefix
        {
            get { return _prefix; }
            set { _prefix = value; }
        }

        /// <summary>
        /// Passed to the navigation window as XmlDataConnect.
        /// </summary>
        public Boolean DataManager { get; set; }

        /// <summary>
        /// A semicolon-separated list of child element names that GetInfoText turns into a record's
        /// display text.
        /// </summary>
        public String DisplayInfo
        {
            get { return _info; }
            set { _info = value; }
        }

        #endregion

        #region public method

        /// <summary>
        /// Returns null before the visuals are loaded; otherwise it returns whatever FindByName
        /// gives for the name.
        /// </summary>
        public XmlControlDefault DefaultStyle(string name)
        {
            if (VisualParam == null)
            {
                return null;
            }

            return VisualParam.ControlStyleDefaults.FindByName(name);
        }

        /// <summary>
        /// For each prefix*.xml file in path, derives a record ID and finds the element with that
        /// name anywhere in the file. If the element's state attribute equals one of the given
        /// states, the ID is added to the list. With pic set, the names from the record's photo
        /// element follow its ID in the list, which is the order MoveFileState depends on.
        /// </summary>
        private List<String> GetFileState(string path, string prefix, string[] state, bool pic)
        {
            var list = new List<string>();
            // This call sits outside the try, so a missing folder throws to the caller instead of
            // reaching Msg.
            string[] files = Directory.GetFiles(path, string.Format("{0}*.xml", prefix));
            try
            {
                if (files.Length > 0)
                {
                    for (int file = 0; file < files.Length; file++)
                    {
                        string xmlfile = files[file];
                        var xml = new XmlDocument();
                        // With no resolver, loading does not fetch external DTDs or entities.
                        xml.XmlResolver = null;
                        xml.Load(xmlfile);
                        XmlElement root = xml.DocumentElement;
                        string aid = "";
                        if (prefix.Length > 0)
                        {
                            // The number is the four characters before ".xml", padded to five
                            // digits and prefixed again. For example, "P00012.xml" gives "0012",
                            // then 12, then "00012", then "P00012".
                            string nid = xmlfile.Substring(xmlfile.Length - 8, 4);
                            nid = Convert.ToInt32(nid).ToString("00000");
                            aid = prefix + nid;
                        }
                        else
                        {
                            // Without a prefix, the ID is the file name after the last backslash
                            // with ".xml" removed. A path that has no backslash gives an empty ID.
                            int lpos = xmlfile.LastIndexOf("\\");
                            if (lpos > -1)
                            {
                                aid = xmlfile.Substring(lpos + 1).Replace(".xml", "");
                            }
                            else
                            {
                                aid = "";
                            }
                        }

                        var idpath = string.Format("//{0}", aid);
                        // The XPath "//ID" matches the first element with that name at any depth.
                        // _nsmgr comes from the last output load.
                        XmlNode node = root.SelectSingleNode(idpath, _nsmgr);
                        if (node != null)
                        {
                            if (node.Attributes["state"] != null)
                            {
                                // Each entry of state that equals the attribute adds the ID again,
                                // so duplicate entries in state give duplicate IDs.
                                for (int findstate = 0; findstate < state.Length; findstate++)
                                {
                                    string sstate = state[findstate];
                                    if (node.Attributes["state"].Value.Equals(sstate))
                                    {
                                        list.Add(aid);
                                        if (pic)
                                        {
                                            XmlElement photo = node["photo"];
                                            if (photo != null)
                                            {
                                                if (photo.Attributes["Value"] != null)
                                                {
                                                    string piclist = photo.Attributes["Value"].Value;
                                                    // Split keeps empty pieces, so a value such as
                                                    // "a.jpg;" adds an empty name. MoveFileState reports
                                                    // that name and skips it.
                                                    foreach (string photoitem in piclist.Split(';'))
                                                    {
                                                        list.Add(photoitem);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            node = null;
                            root = null;
                            xml = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure on any file ends the scan, but the IDs collected before it are still
                // returned.
                Msg(ex, false, string.Format("GetFileState{{{0}}}", state));
            }
            finally
            {
                files = null;
            }

            return list;
        }

        /// <summary>
        /// Scans DataInPath with the current prefix and no photo names, so VisualParam must already
        /// be loaded.
        /// </summary>
        public List<String> GetFileState(string[] state)
        {
            var path = VisualParam.DataInPath;
            var prefix = _prefix;
            return GetFileState(path, prefix, state, false);
        }

        /// <summary>
        /// Returns -1 for an empty state array or outpath, a missing folder, a cancel from a
        /// handler, or an exception. Returns 0 when the visuals cannot be loaded or nothing
        /// matches. Returns 1 after every listed item has been handled.
        /// </summary>
        public Int32 MoveFileState(string inpath, string[] state, string prefix, string outpath)
        {
            if (state.Length <= 0 || outpath.Length <= 0)
            {
                Msg(ErrorTypeEnum.MSG_ERR_INVALID_PARAM, false, "");
                return -1;
            }

            if (!Directory.Exists(inpath) || !Directory.Exists(outpath))
            {
                Msg(ErrorTypeEnum.MSG_ERR_INVALID_PARAM, false, "");
                return -1;
            }

            // Visuals are loaded on demand here because photos are taken from
            // VisualParam.PicturePath.
            if (VisualParam == null && !LoadVisual())
            {
                return 0;
            }

            var oldFile = "";
            var oldTag = "";
            // These starting values, Tag "0/0" and State CANCEL, are what a handler sees when no
            // file matches.
            moveFileArgs = new XmlControlEventArgs();
            moveFileArgs.Name = "";
            moveFileArgs.Tag = String.Format("{0}/{1}", "0", "0");
            moveFileArgs.State = XmlControlStateEnum.CANCEL;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The list holds record IDs, each followed by its photo names, for example
                // "P00012", "a.jpg", "b.jpg", "P00013".
                List<string> files = GetFileState(inpath, prefix, state, true);
                if (files.Count <= 0)
                {
                    if (movefile != null)
                    {
                        movefile(this, moveFileArgs);
                    }
                    return 0;
                }

                for (int file = 0; file < files.Count; file++)
                {
                    var fileName = files[file];
                    moveFileArgs.Name = fileName;
                    // Tag shows the position in the list, for example "(2/4)" for the second of
                    // four entries.
                    moveFileArgs.Tag = String.Format("({0}/{1})", file + 1, files.Count);
                    if (fileName.Length <= 0)
                    {
                        if (movefile != null)
                        {
                            movefile(this, moveFileArgs);
                        }
                        continue;
                    }

                    // oldFile tracks the last entry that is not a photo, so the catch block can
                    // report which record failed.
                    if (fileName.IndexOf("jpg") == -1)
                    {
                        oldFile = fileName;
                    }

                    // Photos are moved out of the picture folder. Every other entry is treated as
                    // a record ID, and its XML file in inpath is moved under the name ID.xml.
                    if (fileName.IndexOf(".jpg") != -1)
                    {
                        FileMove(string.Format("{0}\\{1}", VisualParam.PicturePath, fileName), outpath, moveFileArgs);
                    }
                    else
                    {
                        moveFileArgs.Name = string.Format("{0}.xml", fileName);
                        oldTag = string.Format("{0}\\{1}.xml", inpath, fileName);
                        if (File.Exists(oldTag))
                        {
                            FileMove(oldTag, outpath, moveFileArgs);
                            // After the record file has been moved, its ".bak" copy made by Write
                            // or LoadOutput is deleted.
                            oldTag = string.Format("{0}\\{1}.bak", inpath, fileName);
                            if (moveFileArgs.State == XmlControlStateEnum.OK && File.Exists(oldTag))
                            {
                                File.Delete(oldTag);
                            }
                        }
                    }

                    // If FileMove did not run, or returned early, State keeps its earlier value.
                    // For the first item that value is the starting CANCEL, which ends the run
                    // here.
                    if (movefile != null)
                    {
                        movefile(this, moveFileArgs);
                    }

                    if (moveFileArgs.State == XmlControlStateEnum.CANCEL)
                    {
                        return -1;
                    }
                }

                return 1;
            }
            catch (Exception ex)
            {
                // After an exception, the handler gets the last record ID in Tag and State
                // INVALID.
                moveFileArgs.Tag = oldFile;
                moveFileArgs.State = XmlControlStateEnum.INVALID;
                if (movefile != null)
                {
                    movefile(this, moveFileArgs);
                }

                Cursor.Current = Cursors.Default;
                Msg(ex, false, string.Format("MoveFileState{{{0}}}", inpath));
                return -1;
            }
            finally
            {
                // The shared argument object lives only for this one call.
                moveFileArgs = null;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns with args.State unchanged when the source is missing or args.Name is empty.
        /// Otherwise it creates the target folder, raises MoveFile before moving, replaces any file
        /// of the same name there, and sets State to OK or INVALID.
        /// </summary>
        private void FileMove(string from, string to, XmlControlEventArgs args)
        {
            try
            {
                if (!File.Exists(from))
                {
                    return;
                }

                if (args.Name.Length <= 0)
                {
                    return;
                }

                if (!Directory.Exists(to))
                {
                    Directory.CreateDirectory(to);
                }

                if (movefile != null)
                {
                    movefile(this, args);
                }

                var dest = string.Format("{0}\\{1}", to, args.Name);
                if (File.Exists(dest))
                {
                    File.Delete(dest);
                }

                File.Move(from, dest);
                args.State = XmlControlStateEnum.OK;
            }
            catch (Exception ex)
            {
                Msg(ex, false, "FileMove");
                args.State = XmlControlStateEnum.INVALID;
            }
        }

        public XmlControlMenuItemCollection LoadFileState(string[] state)
        {
            // Uses the current prefix, set through Prefix.
            return LoadFileState(state, _prefix);
        }

        /// <summary>
        /// Works like GetFileState, but the ID is always the file name, and records whose controls
        /// attribute differs from Type are skipped. Each match becomes a menu item that is checked
        /// when its state is "1". Its Tag is the full path without ".xml", and its text comes from
        /// GetInfoText.
        /// </summary>
        public XmlControlMenuItemCollection LoadFileState(string[] state, string prefix)
        {
            var list = new XmlControlMenuItemCollection();
            var path = VisualParam.DataInPath;
            // VisualParam must be loaded, and a missing folder throws here, before the try.
            string[] files = Directory.GetFiles(path, string.Format("{0}*.xml", prefix));
            try
            {
                if (files.Length > 0)
                {
                    for (int file = 0; file < files.Length; file++)
                    {
                        string xmlfile = files[file];
                        var foundFile = new FileInfo(xmlfile);
                        var xml = new XmlDocument();
                        xml.XmlResolver = null;
                        xml.Load(xmlfile);
                        XmlElement root = xml.DocumentElement;
                        string nid = xmlfile.Substring(xmlfile.Length - 8, 4);
                        nid = Convert.ToInt32(nid).ToString("00000");
                        var aid = foundFile.Name.Replace(".xml", "");
                        var idpath = string.Format("//{0}", aid);
                        XmlNode node = root.SelectSingleNode(idpath, _nsmgr);
                        if (node != null)
                        {
                            if (node.Attributes["state"] != null)
                            {
                                // Files written for another form type, or with no controls
                                // attribute, are skipped.
                                if (node.Attributes["controls"] == null || node.Attributes["controls"].Value != _type)
                                {
                                    continue;
                                }

                                string text = GetInfoText(node);
                                for (int findstate = 0; findstate < state.Length; findstate++)
                                {
                                    string sstate = state[findstate];
                                    if (node.Attributes["state"].Value.Equals(sstate))
                                    {
                                        // Write sets state "1" once the last control of the form
                                        // has been written, so only those records appear checked.
                                        var fileinfo = new XmlControlMenuItem(aid) { Name = aid, Checked = sstate.Equals("1"), State = sstate, Tag = string.Format("{0}\\{1}", path, aid), Text = text };
                                        list.Add(fileinfo);
                                    }
                                }

                                node = null;
                                root = null;
                                xml = null;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Msg(ex, false, string.Format("LoadFileState{{{0}}}", path));
            }
            finally
            {
                files = null;
                prefix = null;
                path = null;
            }

            return list;
        }

        /// <summary>
        /// Returns "..." when DisplayInfo is empty. Otherwise it joins, with no separator, each
        /// listed child's Value attribute, or the name itself when the child or its Value is
        /// missing. For example, "name;city" with &lt;name Value="North"/&gt; and no city child
        /// gives "Northcity".
        /// </summary>
        public string GetInfoText(XmlNode node)
        {
            var result = "...";
            try
            {
                if (String.IsNullOrEmpty(_info))
                {
                    return result;
                }

                var attributes = _info.Split(new[] { ';' });
                result = "";
                for (var i = 0; i < attributes.Length; i++)
                {
                    var row = attributes[i];
                    var res = row;
                    var atr = node[row];
                    if (atr != null)
                    {
                        if (atr.HasAttributes)
                        {
                            if (atr.Attributes["Value"] != null)
                            {
                                res = atr.Attributes["Value"].Value;
                            }
                        }
                    }

                    result += res;
                }
            }
            catch (Exception e)
            {
                Msg(e, false, "GetInfoText");
            }

            return result;
        }

        /// <summary>
        /// Returns "..." when the file is missing, holds no element with that ID, or cannot be
        /// loaded.
        /// </summary>
        public string GetInfoText(string file, string id)
        {
            var result = "...";
            try
            {
                if (!File.Exists(file))
                {
                    return result;
                }

                var xml = new XmlDocument();
                xml.XmlResolver = null;
                xml.Load(file);
                XmlElement root = xml.DocumentElement;
                var idpath = string.Format("//{0}", id);
                var nd = root.SelectSingleNode(idpath, _nsmgr);
                if (nd == null)
                {
                    return result;
                }

                return GetInfoText(nd);
            }
            catch (Exception ex)
            {
                Msg(ex, false, "GetInfoFile");
            }

            return result;
        }

        /// <summary>
        /// Returns "..." for a null node, a node without attributes, or a missing attribute. Write
        /// tests for exactly this string, so an attribute whose value is "..." counts as missing.
        /// </summary>
        public string GetAttributeValue(XmlNode node, string name)
        {
            var result = "...";
            try
            {
                if (node == null)
                {
                    return result;
                }

                if (node.Attributes == null)
                {
                    return result;
                }

                if (node.Attributes.Count <= 0)
                {
                    return result;
                }

                var att = node.Attributes[name];
                if (att == null)
                {
                    return result;
                }
                else
                {
                    return att.Value;
                }
            }
            catch (Exception ex)
            {
                Msg(ex, false, "GetAttributeValue");
            }

            return result;
        }

        public string InputFile
        {
            get { return _input; }
            set { _input = value; }
        }

        public string InputFullPath
        {
            get
            {
                // The relative input file name is completed into a full path by PathManager.
                return PathManager.CompleteWithPath(_input);
            }
        }

        /// <summary>
        /// Takes the last file in name order, reads the four digits before ".xml", adds one and
        /// pads to five digits. For example, last "P00041.xml" gives "0041", then 42, then
        /// "P00042". An empty folder gives "P00001".
        /// </summary>
        public static string GetNewID(string path, string prefix)
        {
            var result = "0001";
            try
            {
                var list = Directory.GetFiles(path, string.Format("{0}*.xml", prefix));
                Array.Sort(list);
                var cntfiles = list.Length;
                if (cntfiles == 0)
                {
                    result = "00001";
                }
                else
                {
                    result = list[cntfiles - 1].Substring(list[cntfiles - 1].Length - 8, 4);
                    result = (Convert.ToInt32(result) + 1).ToString("00000");
                }
            }
            catch
            {
                // Any failure, such as a missing folder or a non-numeric name tail, restarts the
                // numbering at 00001.
                result = "00001";
            }

            return prefix + result;
        }

        /// <summary>
        /// Reads the same digits as GetNewID without adding one. When there are no files or an
        /// error occurs, it returns "..." without the prefix, so callers can test for that string.
        /// </summary>
        public static string GetLastID(string path, string prefix)
        {
            var result = "0001";
            try
            {
                var list = Directory.GetFiles(path, string.Format("{0}*.xml", prefix));
                Array.Sort(list);
                var cntfiles = list.Length;
                if (cntfiles == 0)
                {
                    result = "...";
                }
                else
                {
                    result = list[cntfiles - 1].Substring(list[cntfiles - 1].Length - 8, 4);
                    result = Convert.ToInt32(result).ToString("00000");
                }
            }
            catch
            {
                result = "...";
            }

            if (result == "...")
            {
                return result;
            }

            return prefix + result;
        }

        public String GetLastID(String path)
        {
            var prefix = _prefix;
            return GetLastID(path, prefix);
        }

        public String GetLastID()
        {
            // The overloads without a path use DataInPath and need VisualParam loaded.
            var path = VisualParam.DataInPath;
            var prefix = _prefix;
            return GetLastID(path, prefix);
        }

        public String GetNewID(String path)
        {
            var prefix = _prefix;
            return GetNewID(path, prefix);
        }

        public String GetNewID()
        {
            var path = VisualParam.DataInPath;
            var prefix = _prefix;
            return GetNewID(path, prefix);
        }

        public string OutputFile
        {
            get { return _output; }
            set { _output = value; }
        }

        public string OutputFullPath
        {
            get
            {
                // Combines DataInPath with OutputFile, so both must be set before any output
                // access.
                return Path.Combine(VisualParam.DataInPath, _output);
            }
        }

        public string OutputPath
        {
            get { return VisualParam.DataInPath; }
        }

        /// <summary>
        /// CreateOut makes sure the file and the record for _id exist. When the file already
        /// existed, CreateOut also loads _doc and sets _isload. The backup copy is taken only after
        /// that, so its source always exists. _doc is loaded here only when CreateOut has just
        /// created the file.
        /// </summary>
        private bool LoadOutput(bool backup)
        {
            try
            {
                // Removing ".xml" puts the backup beside the output file as name.bak.
                var onlyFile = OutputFullPath.Replace(".xml", "");
                CreateOut(_id);
                if (backup)
                {
                    File.Copy(OutputFullPath, string.Format("{0}.bak", onlyFile), true);
                }

                if (!_isload)
                {
                    _doc = new XmlDocument();
                    _doc.XmlResolver = null;
                    _doc.Load(OutputFullPath);
                    _nsmgr = new XmlNamespaceManager(_doc.NameTable);
                    _nsmgr.AddNamespace("a", _ns);
                }

                return true;
            }
            catch (Exception ex)
            {
                Msg(ex, false, "LoadOutput");
                return false;
            }
        }

        /// <summary>
        /// Drops the cached document and the loaded flag, so LoadOutput reads the file again,
        /// without a backup.
        /// </summary>
        private bool ReLoadOutput()
        {
            if (_doc != null || _isload)
            {
                _doc = null;
                _isload = false;
            }

            return LoadOutput(false);
        }

        public bool Write()
        {
            return Write(_control);
        }

        public bool Write(IXmlControlManager control)
        {
            return Write(control, false);
        }

        /// <summary>
        /// Returns true without writing when the control's XmlTreatment is false. Otherwise it
        /// updates the record's attributes, lets the control write its values, then appends the
        /// record and saves. _doc must be loaded by Load.
        /// </summary>
        public bool Write(IXmlControlManager control, bool backup)
        {
            if (control == null)
            {
                return false;
            }

            if (!control.XmlTreatment)
            {
                return true;
            }

            try
            {
                var fullFile = OutputFullPath;
                var onlyFile = fullFile.Replace(".xml", "");
                // The backup holds the file as it was before this save.
                if (backup)
                {
                    File.Copy(fullFile, string.Format("{0}.bak", onlyFile), true);
                }

                XmlElement root = _doc.DocumentElement;
                var time = "...";
                var idpath = string.Format("//{0}", _id);
                XmlNode rec = root.SelectSingleNode(idpath, _nsmgr);
                if (rec == null)
                {
                    // A record created here exists only in memory until it is appended below.
                    rec = _doc.CreateNode(XmlNodeType.Element, _id, _doc.NamespaceURI);
                }
                else
                {
                    time = GetAttributeValue(rec, "time");
                }


                // A record keeps its first time stamp. Only new records, or records without a
                // stamp, get the current UTC time in "yyMMdd HHmmss" form.
                if (time == "...")
                {
                    time = DateTime.UtcNow.ToString("yyMMdd HHmmss");
                }

                // A new record gets "2". Writing the last control in the list sets "1". Any other
                // write sets "2" unless the state is already "1", so a record stays at "1" once it
                // gets there. CreateOut's "3" marks a record that was created but never written.
                var oldstate = rec.Attributes["state"];
                if (oldstate == null)
                {
                    WriteAttrib(_doc, rec, "state", "2");
                }
                else
                {
                    var val = oldstate.Value;
                    if (control.Name == _controls[_controls.Count - 1].Name)
                    {
                        WriteAttrib(_doc, rec, "state", "1");
                    }
                    else if (val != "1")
                    {
                        WriteAttrib(_doc, rec, "state", "2");
                    }
                }

                // Type and device ID are overwritten on every write, so they show the last writer.
                WriteAttrib(_doc, rec, "controls", _type);
                WriteAttrib(_doc, rec, "time", time);
                WriteAttrib(_doc, rec, "device", _deviceid);
                // When WriteValue returns false, nothing is saved to disk, although the attribute
                // changes above remain in _doc.
                if (control.WriteValue(_doc, rec, idpath))
                {
                    // ChildNodes[1] is the root element when the document starts with an XML
                    // declaration, as CreateOut writes it. Appending an existing record moves it
                    // to the end of the root.
                    _doc.ChildNodes[1].AppendChild(rec);
                    _doc.Save(OutputFullPath);
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                Msg(ex, false, string.Format("Write{0}({1})", _id, control.Name));
                return false;
            }
        }

        /// <summary>
        /// Does nothing for a null document, a null node, or a null or empty name. Otherwise it
        /// updates the attribute, or creates and appends it.
        /// </summary>
        private static void WriteAttrib(XmlDocument doc, XmlNode node, string name, string value)
        {
            if (doc == null)
            {
                return;
            }

            if (node == null)
            {
                return;
            }

            if (name == null)
            {
                return;
            }

            if (name.Length <= 0)
            {
                return;
            }

            var att = node.Attributes[name];
            if (att == null)
            {
                att = doc.CreateAttribute("", name, doc.NamespaceURI);
                att.Value = value;
                node.Attributes.Append(att);
            }
            else
            {
                node.Attributes[name].Value = value;
            }
        }

        /// <summary>
        /// If the output file is missing, this writes a new one that holds just the record. If the
        /// file exists, it loads _doc and _nsmgr and adds the record when it is absent.
        /// </summary>
        private void CreateOut(string ID)
        {
            if (!File.Exists(OutputFullPath))
            {
                try
                {
                    if (!Directory.Exists(VisualParam.DataInPath))
                    {
                        Directory.CreateDirectory(VisualParam.DataInPath);
                    }

                    // The new file has an XML declaration and a root "output" element that
                    // declares the "a" prefix, holding one record with state "3", the type, a UTC
                    // stamp and the device ID.
                    using (var outf = File.Create(OutputFullPath))
                    {
                        using (var writer = new XmlTextWriter(outf, Encoding.UTF8))
                        {
                            writer.Formatting = Formatting.Indented;

                            writer.WriteStartDocument();
                            writer.WriteStartElement("output");
                            writer.WriteAttributeString("xmlns:a", _ns);
                            writer.WriteStartElement(ID);
                            writer.WriteAttributeString("state", "3");
                            writer.WriteAttributeString("controls", _type);
                            writer.WriteAttributeString("time", DateTime.UtcNow.ToString("yyMMdd HHmmss"));
                            writer.WriteAttributeString("device", _deviceid);

                            writer.WriteEndElement();
                            writer.WriteEndElement();
                            writer.WriteEndDocument();

                            writer.Close();
                        }

                        outf.Close();
                    }
                }
                catch (Exception ex)
                {
                    Msg(ex, false, string.Format("CreateOut({0})", OutputFullPath));
                    _isload = false;
                    // The error is rethrown so that LoadOutput also fails and returns false.
                    throw ex;
                }
            }
            else
            {
                try
                {
                    _doc = new XmlDocument();
                    _doc.XmlResolver = null;
                    _doc.Load(OutputFullPath);
                    _nsmgr = new XmlNamespaceManager(_doc.NameTable);
                    _nsmgr.AddNamespace("a", _ns);

                    var root = _doc.DocumentElement;

                    var idpath = string.Format("//{0}", ID);
                    var node = root.SelectSingleNode(idpath, _nsmgr);
                    if (node == null)
                    {
                        node = _doc.CreateNode(XmlNodeType.Element, ID, _doc.NamespaceURI);
                        WriteAttrib(_doc, node, "state", "3");
                        WriteAttrib(_doc, node, "controls", _type);
                        WriteAttrib(_doc, node, "time", DateTime.UtcNow.ToString("yyMMdd HHmmss"));
                        WriteAttrib(_doc, node, "device", _deviceid);
                        // A missing record is added with state "3" and saved at once.
                        _doc.ChildNodes[1].AppendChild(node);
                        _doc.Save(OutputFullPath);
                    }

                    // Tells LoadOutput that _doc is already loaded from this file.
                    _isload = true;
                }
                catch (Exception ex)
                {
                    Msg(ex, false, string.Format("LoadOut({0})", OutputFullPath));
                    _isload = false;
                    throw ex;
                }
            }
        }

        public bool Delete(IXmlControlManager control, string name)
        {
            return Delete(control, name, false);
        }

        /// <summary>
        /// An empty name returns true with nothing done, and a missing record returns false. The
        /// control's DeleteValue edits the record, but the file is saved only when backup is true.
        /// Otherwise the change stays in _doc until a later Write saves it.
        /// </summary>
        public bool Delete(IXmlControlManager control, string name, bool backup)
        {
            if (name.Length == 0)
            {
                return true;
            }

            if (control == null)
            {
                return false;
            }

            if (!control.XmlTreatment)
            {
                return true;
            }

            try
            {
                var root = _doc.DocumentElement;
                var idpath = string.Format("//{0}", _id);
                XmlNode rec = root.SelectSingleNode(idpath, _nsmgr);
                if (rec == null)
                {
                    return false;
                }

                control.DeleteValue(_doc, rec, idpath, name);
                // Re-appending moves the record to the end of the root element.
                _doc.ChildNodes[1].AppendChild(rec);
                if (backup)
                {
                    _doc.Save(OutputFullPath);
                }

                return true;
            }
            catch (Exception ex)
            {
                Msg(ex, false, string.Format("Delete{0}({1}[{2}])", _id, control.Name, name));
                return false;
            }
        }

        public bool Read()
        {
            // Needs _control set, and uses the control's own name as the item to read.
            return Read(_control, _control.Name);
        }

        public bool Read(string item)
        {
            return Read(_control, item);
        }

        public bool Read(IXmlControlManager control, string item)
        {
            if (item.Length == 0)
            {
                return true;
            }

            if (control == null)
            {
                return false;
            }

            if (!control.XmlTreatment)
            {
                return true;
            }

            try
            {
                var root = _doc.DocumentElement;
                // The XPath finds the child named item under the current record. When it is
                // missing, the method returns false and the control is left untouched.
                var idpath = string.Format("//{0}/{1}", _id, item);
                XmlNode node = root.SelectSingleNode(idpath, _nsmgr);
                if (node == null)
                {
                    return false;
                }

                control.ReadValue(node);
                return true;
            }
            catch (Exception ex)
            {
                Msg(ex, false, String.Format("Read{0}({1}[{2}])", _id, control.Name, item));
                return false;
            }
        }

        /// <summary>
        /// Hands back the item's node through node without reading it into a control. An empty item
        /// returns true and leaves node unchanged. A missing item returns false with node set to
        /// null.
        /// </summary>
        public bool ReadControl(string item, ref XmlNode node)
        {
            if (item.Length == 0)
            {
                return true;
            }

            try
            {
                var root = _doc.DocumentElement;
                var idpath = string.Format("//{0}/{1}", _id, item);
                node = root.SelectSingleNode(idpath, _nsmgr);
                if (node == null)
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Msg(ex, false, String.Format("ReadControl{0}({1})", _id, item));
                return false;
            }
        }

        #endregion

        #region XmlControlMenu

        public XmlControlBase FirstControl()
        {
            // Navigation is left to the control collection, so _controls must be loaded.
            return _controls.GetFirstControl();
        }

        public XmlControlBase PreviousControl()
        {
            return _controls.GetPreviousControl();
        }

        public XmlControlBase NextControl()
        {
            return _controls.GetNextControl();
        }

        public XmlControlBase LastControl()
        {
            return _controls.GetLastControl();
        }

        #endregion

        #region XmlControlNavigation

        /// <summary>
        /// Set by LoadVisual. The protected setter also lets derived classes supply it.
        /// </summary>
        public XmlControlVisual VisualParam { get; protected set; }

        /// <summary>
        /// Reads the first Visual element of the input file, and each recognised child element sets
        /// one setting; other names are ignored. A value that Convert cannot parse throws, which
        /// makes the method return false. After reading, the texture manager is opened with the
        /// chosen style.
        /// </summary>
        public bool LoadVisual()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var inf = new FileStream(InputFullPath, FileMode.OpenOrCreate, FileAccess.Read);
                using (var xmlRead = new XmlTextReader(inf))
                {
                    xmlRead.XmlResolver = null;
                    // If the file has no Visual element, VisualParam keeps its earlier value.
                    if (xmlRead.ReadToFollowing("Visual"))
                    {
                        VisualParam = new XmlControlVisual();
                        VisualParam.ControlStyleDefaults = new XmlControlDefaultCollection();
                        var reader = xmlRead.ReadSubtree();
                        while (reader.Read())
                        {
                            if (reader.NodeType == XmlNodeType.Element)
                            {
                                if (reader.Name == "Debug")
                                {
                                    VisualParam.Debug = Convert.ToBoolean(reader.ReadString());
                                }
                                else if (reader.Name == "VisualStyle")
                                {
                                    var style = reader.ReadString();
                                    // Only three style names are recognised; any other text
                                    // selects Custom.
                                    if (style == "Office2007Blue")
                                    {
                                        VisualParam.VisualStyle = ColorTableEnum.Office2007Blue;
                                    }
                                    else if (style == "Black")
                                    {
                                        VisualParam.VisualStyle = ColorTableEnum.Black;
                                    }
                                    else if (style == "Office2007Silver")
                                    {
                                        VisualParam.VisualStyle = ColorTableEnum.Office2007Silver;
                                    }
                                    else
                                    {
                                        VisualParam.VisualStyle = ColorTableEnum.Custom;
                                    }
                                }
                                else if (reader.Name == "Text")
                                {
                                    VisualParam.Text = reader.ReadString();
                                }
                                else if (reader.Name == "KeyboardSize")
                                {
                                    VisualParam.KeyboardSize = Convert.ToInt32(reader.ReadString());
                                }
                                else if (reader.Name == "ButtonCount")
                                {
                                    VisualParam.ButtonCount = Convert.ToInt32(reader.ReadString());
                                }
                                else if (reader.Name == "SelectButtonCount")
                                {
                                    VisualParam.SelectButtonCount = Convert.ToInt32(reader.ReadString());
                                }
                                else if (reader.Name == "PixelSensitivity")
                                {
                                    VisualParam.PixelSensitivity = Convert.ToInt32(reader.ReadString());
                                }
                                else if (reader.Name == "Transparent")
                                {
                                    VisualParam.Transparent = Convert.ToBoolean(reader.ReadString());
                                }
                                else if (reader.Name == "DataInPath")
                                {
                                    VisualParam.DataInPath = reader.ReadString();
                                }
                                else if (reader.Name == "DataOutPath")
                                {
                                    VisualParam.DataOutPath = reader.ReadString();
                                }
                                else if (reader.Name == "PicturePath")
                                {
                                    VisualParam.PicturePath = reader.ReadString();
                                }
                                else if (reader.Name == "PicturePrefix")
                                {
                                    VisualParam.PicturePrefix = reader.ReadString();
                                }
                                else if (reader.Name == "ControlStyleDefaults")
                                {
                                    // The container element itself carries no values. Its
                                    // ControlStyleDefault children are handled one by one as the
                                    // reader reaches them.
                                    continue;
                                }
                                else if (reader.Name == "ControlStyleDefault")
                                {
                                    // Each default entry reads its own values from the reader
                                    // positioned on this element.
                                    var cnt = new XmlControlDefault(reader);
                                    if (cnt != null)
                                    {
                                        VisualParam.ControlStyleDefaults.Add(cnt);
                                    }
                                }
                            }
                        }

                        reader.Close();
                        xmlRead.Close();
                    }

                    inf.Close();
                    inf.Dispose();

                    TextureManager.Instance.Open(VisualParam.VisualStyle);
                    return true;
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Msg(ex, false, "Vizuális adatok");
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Throws when parent is null outside navigator mode, or when the input file is missing.
        /// Returns false when the visuals or the controls fail to load.
        /// </summary>
        public bool Load(Control parent, string ID)
        {
            if (parent == null && !_navigator)
            {
                throw new NullReferenceException("Nincs megadva szülőobjektum!");
            }

            if (!File.Exists(InputFullPath))
            {
                throw new NullReferenceException("Hibás paraméter állomány!");
            }

            if (!LoadVisual())
            {
                return false;
            }

            return LoadControls(parent, ID);
        }

        protected bool LoadControls(Control parent, string ID)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Resetting the ID, the flag and the document makes LoadOutput read the output
                // afresh for this record.
                _id = ID;
                _isload = false;
                _doc = null;

                var inf = new FileStream(InputFullPath, FileMode.OpenOrCreate, FileAccess.Read);
                using (var xmlRead = new XmlTextReader(inf))
                {
                    xmlRead.XmlResolver = null;
                    // Only the first XmlControls element of the input file is read as the top
                    // level of the control tree.
                    if (xmlRead.ReadToFollowing("XmlControls"))
                    {
                        var reader = xmlRead.ReadSubtree();
                        _controls = LoadItems(reader);
                        reader.Close();
                    }

                    xmlRead.Close();
                }

                if (inf != null)
                {
                    inf.Close();
                    inf.Dispose();
                }

                // An empty control list stops here, before the output file is touched.
                if (_controls.Count < 1)
                {
                    return false;
                }

                // The backup flag means that every load leaves a ".bak" copy of the output as it
                // was before editing.
                if (!LoadOutput(true))
                {
                    return false;
                }

                if (_navigator)
                {
                    if (InputReader == null)
                    {
                        InputReader = new XmlControlInputTextReader();
                    }

                    // The window is configured from this manager's settings and item tree, opened,
                    // and disposed when Open returns.
                    using (var nav = new XmlControlNavigation(this))
                    {
                        nav.AutoRefresh = false;
                        nav.CameraAutoClose = false;
                        nav.CameraCaptureTimeOut = CameraTimeOut;
                        nav.CameraMode = CameraMode;
                        nav.Debug = VisualParam.Debug;
                        nav.Name = _controls.Name;
                        nav.First = true;
                        nav.Title = VisualParam.Text;
                        nav.XmlDataConnect = DataManager;
                        nav.Items = _controls.Translate();
                        nav.Open(true);
                    }

                    // After the navigation session the list is cleared, so ControlCount is 0
                    // afterwards.
                    _controls.Clear();
                }
                else
                {
                    // Outside navigator mode, the first control is selected, fonts are sized for
                    // the parent, and _control is added to the parent's controls.
                    _controls.GetFirstControl();
                    FontManager.Instance.SetMaximumSizeFont(parent);
                    parent.SuspendLayout();
                    parent.Controls.Add(_control);
                    parent.ResumeLayout(false);
                    parent.Focus();
                }

                return true;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Msg(ex, false, "LoadControls");
                return false;
            }
        }

        public void UnLoad()
        {
            // Closes the shared managers. Dispose does not do this, so both calls are needed for a
            // full shutdown.
            TextureManager.Instance.Close();
            ImageManager.Instance.Close();
            FontManager.Instance.Close();
            GpsManager.Instance.Close();
            GC.Collect();
        }

        #endregion

        #region XmlControlMenuItem

        //3. Item(n)------------------
        //  3.1 Location
        //  3.2 Size
        //  3.3 SelectType
        //  3.4 XmlControl beágyazottan
        private XmlControlInfoCollection LoadItems(XmlReader reader)
        {
            // Builds one level of the tree. Location and Size default to the "XmlControls" style
            // and can be overridden by their own elements. Hidden controls are dropped. In a
            // second pass, each kept control's XML is parsed again and any nested XmlControls is
            // loaded recursively into its Items.
            try
            {
                var result = new XmlControlInfoCollection(this);
                result.Location = VisualParam.ControlStyleDefaults["XmlControls"].Location;
                result.Size = VisualParam.ControlStyleDefaults["XmlControls"].Size;
                var next = false;
                // When next is set, the reader already stands on an unread node, so Read is
                // skipped to avoid losing that node.
                while (next || reader.Read())
                {
                    next = false;
                    // The collection's name comes from the first node that carries a:name,
                    // normally the XmlControls element itself.
                    if (result.Name.Length <= 0)
                    {
                        result.Name = reader.GetAttribute("a:name");
                    }

                    // Reading stops at the end tag of this level.
                    if (reader.NodeType == XmlNodeType.EndElement)
                    {
                        if (reader.Name == "XmlControls")
                        {
                            break;
                        }
                    }

                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (reader.Name == "Location")
                        {
                            result.Location = new XmlControlLocation(reader).Point;
                        }
                        else if (reader.Name == "Size")
                        {
                            result.Size = new XmlControlSize(reader).Size;
                        }
                        else if (reader.Name == "SelectType")
                        {
                            result.SelectType = Converts.SelecType(reader.ReadString());
                        }
                        else if (reader.Name == "XmlControl")
                        {
                            // ReadOuterXml takes the whole XmlControl element, including nested
                            // definitions, so nested Location, Size and XmlControl elements never
                            // reach this loop.
                            var item = new XmlControlInfo()
                            {
                                Name = reader.GetAttribute("a:name"),
                                Hide = Convert.ToBoolean(reader.GetAttribute("a:hide")),
                                OuterXml = reader.ReadOuterXml()
                            };
                            // ReadOuterXml already stands on the node after the control.
                            next = !reader.EOF;

                            // Convert.ToBoolean turns a missing a:hide into false, so controls
                            // without the attribute are kept.
                            if (!item.Hide)
                            {
                                result.Add(item);
                            }
                        }
                    }
                }

                foreach (XmlControlInfo item in result)
                {
                    using (var stringReader = new StringReader(item.OuterXml))
                    {
                        using (var xmlRead = new XmlTextReader(stringReader))
                        {
                            if (xmlRead.ReadToFollowing("XmlControls"))
                            {
                                var reader1 = xmlRead.ReadSubtree();
                                item.Items = LoadItems(reader1);
                                item.Items.Name = item.Name;
                            }

                            xmlRead.Close();
                        }

                        stringReader.Close();
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                // On error the level is empty, and at the top level this makes LoadControls return
                // false.
                Msg(ex, false, "LoadItems");
                return new XmlControlInfoCollection(this);
            }
        }

        #endregion

        #region XmlController

        /// <summary>
        /// Loads the visuals if needed, opens the system-time window with XML handling off, and
        /// then returns the result of SystemManager.CheckDate. It returns false when the visuals
        /// cannot be loaded.
        /// </summary>
        public bool SetSystemTime()
        {
            var result = VisualParam != null;
            try
            {
                if (VisualParam == null)
                {
                    result = LoadVisual();
                }

                if (result)
                {
                    if (InputReader == null)
                    {
                        InputReader = new XmlControlInputTextReader();
                    }
                }

                if (result)
                {
                    using (var tim = new XmlControlSystemTime(this))
                    {
                        tim.AutoRefresh = false;
                        tim.Debug = VisualParam.Debug;
                        tim.Name = "systemtime";
                        tim.First = true;
                        tim.Title = String.Format("{0} {1}", "Idő", "Beállítás");
                        // With XmlTreatment false, Write, Read and Delete return without touching
                        // the output XML.
                        tim.XmlTreatment = false;
                        tim.Open(true);
                    }

                    result = SystemManager.CheckDate();
                }
            }
            catch (Exception ex)
            {
                Msg(ex, false, "SystemTime");
            }

            return result;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Disposes the current control, clears the list and drops the document and namespace
        /// manager. The shared managers are closed only by UnLoad.
        /// </summary>
        public void Dispose()
        {
            moveFileArgs = null;
            if (_control != null)
            {
                _control.Dispose();
            }

            if (_controls != null)
            {
                _controls.Clear();
            }

            if (InputReader != null)
            {
                InputReader = null;
            }

            _nsmgr = null;
            _doc = null;
        }

        #endregion

        #region IXmlMessages

        /// <summary>
        /// The three Msg overloads pass Title as the caption. If showing the message fails, they
        /// return Cancel.
        /// </summary>
        public DialogResult Msg(Exception ex, Boolean dg, String subtitle)
        {
            try
            {
                return Messages.Msg(ex, dg, Title, subtitle);
            }
            catch
            {
                return DialogResult.Cancel;
            }
        }

        public DialogResult Msg(String s, Boolean dg, String subtitle)
        {
            try
            {
                return Messages.Msg(s, dg, Title, subtitle);
            }
            catch
            {
                return DialogResult.Cancel;
            }
        }

        public DialogResult Msg(ErrorTypeEnum id, Boolean dg, String subtitle)
        {
            try
            {
                return Messages.Msg(id, dg, Title, subtitle);
            }
            catch
            {
                return DialogResult.Cancel;
            }
        }

        #endregion

        #region Field

        /// <summary>
        /// _doc and _nsmgr are shared by Read, Write, Delete and the file scans, and are replaced
        /// on each output load.
        /// </summary>
        private XmlDocument _doc = null;
        private XmlNamespaceManager _nsmgr = null;
        private XmlControlEventHandler movefile;
        private XmlControlEventArgs moveFileArgs;
        /// <summary>
        /// Stays "..." until LoadControls sets it. It is used as the record element name and in
        /// every XPath.
        /// </summary>
        private string _id = "...";
        /// <summary>
        /// True only when CreateOut has loaded _doc from an existing file.
        /// </summary>
        private bool _isload = false;
        private bool _navigator = true;
        private string _input = "";
        private string _output = "";
        /// <summary>
        /// Bound to the prefix "a" in _nsmgr, and declared on the root of new output files.
        /// </summary>
        private string _ns = "http://www.datacapture.example/forms";
        private string _type = "";
        /// <summary>
        /// Evaluated once, when the instance is created, from the current year.
        /// </summary>
        private String _prefix = String.Format("D{0}", DateTime.Today.Year.ToString().Remove(0, 2));
        private XmlControlBase _control = null;
        private XmlControlInfoCollection _controls = null;
        private String _info = String.Empty;
        private String _deviceid = "";
        private Int32 _cameraTimeOut = 8;

        #endregion
    }
}
