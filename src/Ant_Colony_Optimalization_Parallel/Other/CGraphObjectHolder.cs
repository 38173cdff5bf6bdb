/*
 * Plain container for a graph's node array, its full edge array, a linked list of result edges,
 * and two integer counters, PathRowCount and PathColumnCount; it holds no logic of its own.
 */
using Ant_Colony_Optimalization_Parallel.Graph;
using System.Collections.Generic;

namespace Ant_Colony_Optimalization_Parallel.Other
{
    public class CGraphObjectHolder
    {
        #region Fields

        private CNode[] _normalNodes;

        public CNode[] NormalNodes
        {
            get { return _normalNodes; }
            set { _normalNodes = value; }
        }

        private CEdge[] _allEdges;

        public CEdge[] AllEdges
        {
            get { return _allEdges; }
            set { _allEdges = value; }
        }

        private LinkedList<CEdge> _resultEdges;

        public LinkedList<CEdge> ResultEdges
        {
            get { return _resultEdges; }
            set { _resultEdges = value; }
        }

        private int _pathRowCount;

        public int PathRowCount
        {
            get { return _pathRowCount; }
            set { _pathRowCount = value; }
        }

        private int _pathColumnCount;

        public int PathColumnCount
        {
            get { return _pathColumnCount; }
            set { _pathColumnCount = value; }
        }

        #endregion

        /// <summary>
        /// Starts with empty arrays and an empty list rather than nulls, so callers can enumerate
        /// them before any graph is loaded.
        /// </summary>
        public CGraphObjectHolder()
        {
            this.NormalNodes = new CNode[0];
            this.AllEdges = new CEdge[0];
            this.ResultEdges = new LinkedList<CEdge>();
        }
    }
}
