/*
 * Container for what UserControlGraph paints. Its paint handler picks fields by render mode, and
 * mouse clicks search NormalNodes. The setters take any value; the constructor only starts every
 * field empty.
 */
using Ant_Colony_Optimalization.Graph;
using System.Collections.Generic;

namespace Ant_Colony_Optimalization.Graphic.Object
{
    /// <summary>
    /// Holds everything the graph panel draws.
    /// </summary>
    public class CGraphicObjectHolder
    {
        #region Fields

        /// <summary>
        /// Drawn in every mode except None, and searched on each click of the panel.
        /// </summary>
        private CNode[] _normalNodes;

        public CNode[] NormalNodes
        {
            get { return _normalNodes; }
            set { _normalNodes = value; }
        }

        /// <summary>
        /// Drawn as plain edges only in the Graph and All modes.
        /// </summary>
        private CEdge[] _allEdges;

        public CEdge[] AllEdges
        {
            get { return _allEdges; }
            set { _allEdges = value; }
        }

        /// <summary>
        /// Drawn red in every mode except None and Graph; only the green and orange sets are drawn
        /// over it.
        /// </summary>
        private LinkedList<CEdgeLine> _resultEdges;

        public LinkedList<CEdgeLine> ResultEdges
        {
            get { return _resultEdges; }
            set { _resultEdges = value; }
        }

        /// <summary>
        /// Drawn brown beneath ResultEdges, only in Pheromone mode.
        /// </summary>
        private LinkedList<CEdgeLine> _previousResultEdges;

        public LinkedList<CEdgeLine> PreviousResultEdges
        {
            get { return _previousResultEdges; }
            set { _previousResultEdges = value; }
        }

        /// <summary>
        /// Drawn orange on top of all other edges, only in EdgeHighlighted mode.
        /// </summary>
        private LinkedList<CEdgeLine> _highlightedEdges;

        public LinkedList<CEdgeLine> HighlightedEdges
        {
            get { return _highlightedEdges; }
            set { _highlightedEdges = value; }
        }

        /// <summary>
        /// Drawn green over the red result in the AntWay and EdgeHighlighted modes.
        /// </summary>
        private LinkedList<CEdgeLine> _antWay;

        public LinkedList<CEdgeLine> AntWay
        {
            get { return _antWay; }
            set { _antWay = value; }
        }

        private LinkedList<CNodePhoremoneStrenge> _nodePheromoneStrenge;

        public LinkedList<CNodePhoremoneStrenge> NodePheromoneStrenge
        {
            get { return _nodePheromoneStrenge; }
            set { _nodePheromoneStrenge = value; }
        }

        /// <summary>
        /// Pheromone mode divides the panel size by these counts to get the cell size. Both must be
        /// above zero before that mode is drawn, and the constructor leaves them 0.
        /// </summary>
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
        /// Empty arrays and lists, so a fresh holder hands the renderers no null.
        /// </summary>
        public CGraphicObjectHolder()
        {
            this.NormalNodes = new CNode[0];
            this.AllEdges = new CEdge[0];
            this.ResultEdges = new LinkedList<CEdgeLine>();
            this.PreviousResultEdges = new LinkedList<CEdgeLine>();
            this.HighlightedEdges = new LinkedList<CEdgeLine>();
            this.AntWay = new LinkedList<CEdgeLine>();
            this.NodePheromoneStrenge = new LinkedList<CNodePhoremoneStrenge>();
        }
    }
}
