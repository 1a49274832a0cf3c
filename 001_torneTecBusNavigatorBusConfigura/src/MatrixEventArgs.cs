/*
 * Event data carrying the ICommunicationMatrix an event refers to. The field is set only in the
 * constructor and exposed read-only as CommunicationMatrix.
 */
using System;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class MatrixEventArgs : EventArgs
    {
        private ICommunicationMatrix matrix;

        public MatrixEventArgs(ICommunicationMatrix matrix)
            : base()
        {
            this.matrix = matrix;
        }

        public ICommunicationMatrix CommunicationMatrix
        {
            get { return matrix; }
        }
    }
}
