/*
 * Gathers company and project names, From and FromName strings, a subject, a file name and folder,
 * seven boolean option flags, free-text notes, an e-mail body, a request count and a list of
 * attachment strings. Each value is a plain property stored as given; nothing here sends anything
 * or checks that the fields agree with one another.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;

namespace PlayDesignerData
{
    public class SubmitDataType
    {
        private string _CompanyName = string.Empty;

        public string CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }
        private string _ProjectName = string.Empty;

        public string ProjectName
        {
            get { return _ProjectName; }
            set { _ProjectName = value; }
        }
        private string _From = string.Empty;

        public string From
        {
            get { return _From; }
            set { _From = value; }
        }
        private string _FromName = string.Empty;

        public string FromName
        {
            get { return _FromName; }
            set { _FromName = value; }
        }
        private string _Subject = string.Empty;

        public string Subject
        {
            get { return _Subject; }
            set { _Subject = value; }
        }
        private string _Filename = string.Empty;

        public string Filename
        {
            get { return _Filename; }
            set { _Filename = value; }
        }
        private string _RepFolder = string.Empty;

        public string RepFolder
        {
            get { return _RepFolder; }
            set { _RepFolder = value; }
        }
        /// <summary>
        /// All seven flags start false and are independent; none excludes another, so any
        /// combination can be true at once, and setting Custom does not require CustomNote.
        /// </summary>
        private bool _ACAD_2D = false;

        public bool ACAD_2D
        {
            get { return _ACAD_2D; }
            set { _ACAD_2D = value; }
        }
        private bool _ACAD_3D = false;

        public bool ACAD_3D
        {
            get { return _ACAD_3D; }
            set { _ACAD_3D = value; }
        }
        private bool _SW = false;

        public bool SW
        {
            get { return _SW; }
            set { _SW = value; }
        }
        private bool _SE = false;

        public bool SE
        {
            get { return _SE; }
            set { _SE = value; }
        }
        private bool _NW = false;

        public bool NW
        {
            get { return _NW; }
            set { _NW = value; }
        }
        private bool _NE = false;

        public bool NE
        {
            get { return _NE; }
            set { _NE = value; }
        }
        private bool _Custom = false;

        public bool Custom
        {
            get { return _Custom; }
            set { _Custom = value; }
        }
        private string _CustomNote = string.Empty;

        public string CustomNote
        {
            get { return _CustomNote; }
            set { _CustomNote = value; }
        }
        private string _SpecialInstructions = string.Empty;

        public string SpecialInstructions
        {
            get { return _SpecialInstructions; }
            set { _SpecialInstructions = value; }
        }
        /// <summary>
        /// EmailBody is stored separately from Subject and the other fields; nothing builds it from
        /// them here.
        /// </summary>
        private string _EmailBody = string.Empty;

        public string EmailBody
        {
            get { return _EmailBody; }
            set { _EmailBody = value; }
        }
        /// <summary>
        /// Plain int starting at 0; nothing keeps it in step with the flags or with the number of
        /// attachments.
        /// </summary>
        private int _AdditionalRequests = 0;

        public int AdditionalRequests
        {
            get { return _AdditionalRequests; }
            set { _AdditionalRequests = value; }
        }
        /// <summary>
        /// Starts as an empty list, so Add works on a fresh instance; the setter replaces the list
        /// object, so a reference to the old list held elsewhere stops reflecting this instance.
        /// </summary>
        private List<string> _FileAttachments = new List<string>();

        public List<string> FileAttachments
        {
            get { return _FileAttachments; }
            set { _FileAttachments = value; }
        }

    }
}
