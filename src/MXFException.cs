/*
 * Exception that carries one failure reason and a growing list of locations. The three-argument
 * constructor records the first object type and ID, and each catch that calls AddDetail appends
 * another before rethrowing. As a result, FailureDescription lists the innermost location first.
 */
using System;
using System.Collections.Generic;

namespace RenviNix.MXF
{
    public class MXFException : System.Exception
    {
        private string _FailureReason;
        private List<FailureDetail> _FailureDetails = new List<FailureDetail>();
        internal MXFException(string failureReason)
        {
            FailureReason = failureReason;
        }
        internal MXFException(string objType, string objID, string failureReason)
            : this(failureReason)
        {
            FailureDetails.Add(new FailureDetail(objType, objID));
        }

        internal void AddDetail(string objType, string objID)
        {
            FailureDetails.Add(new FailureDetail(objType, objID));
        }
        public string FailureDescription
        {
            get
            {
                // With reason "Cut Group list is empty" and one detail of type X and empty ID,
                // this yields "Failure reason: Cut Group list is empty\nFailure Location:\nX \n";
                // with no details only the two header lines remain.
                string msg = "Failure reason: " + this.FailureReason + "\n" + "Failure Location:" + "\n";
                foreach (FailureDetail item in this.FailureDetails)
                    msg += item.ObjectType + " " + item.ObjectID + "\n";
                return msg;
            }
        }
        internal List<FailureDetail> FailureDetails
        {
            get { return _FailureDetails; }
            private set { _FailureDetails = value; }
        }
        internal string FailureReason
        {
            get { return _FailureReason; }
            private set { _FailureReason = value; }
        }
    }
}
