using Ant_Colony_Optimalization.Ant.PheromoneActualization;
using Ant_Colony_Optimalization.Graph;

namespace Ant_Colony_Optimalization.Other
{
    /// <summary>
    /// Every value is set only in a constructor and exposed read-only, so a settings change means
    /// building a new holder.
    /// </summary>
    public class CSettingsHolder
    {
        private double alpha;
        private double beta;
        private int antCount;
        private int bestCount;
        private double betterThan;
        private IPheromoneIncrease pheromonIncreaseFunction;
        private IPheromoneDecrease pheromonDecreaseFunction;
        private int pathRowCount;
        private int pathColumnCount;
        private int startNodeId;
        private int finishNodeId;
        
        /// <summary>
        /// In this property getter you are asking for value of to the Aplha.
        /// </summary>
        public double Aplha {
            get { return this.alpha; }
        }

        /// <summary>
        /// In this property getter you are asking for value of to the Beta.
        /// </summary>
        public double Beta { 
            get { return this.beta; } 
        }
        /// <summary>
        /// In this property getter you are asking for value of to the AntCount.
        /// </summary>
        public double AntCount {
            // AntCount and BestCount are stored as int but returned as double, so callers using
            // them as counts must convert back.
            get { return this.antCount;  }
        }
        /// <summary>
        /// In this property getter you are asking for value of to the BestCount.
        /// </summary>
        public double BestCount { 
            get { return this.bestCount;  }
        }
        /// <summary> 
        /// In this property getter you are asking for value of to the BetterThan.
        /// </summary>
        public double BetterThan {
            get { return this.betterThan; }
        }

        /// <summary>
        /// PathRowCount and PathColumnCount are set to 0 by both constructors and nothing here
        /// changes them.
        /// </summary>
        public int PathRowCount {
            get { return this.pathRowCount; }
        }

        public int PathColumnCount {
            get { return this.pathColumnCount; }
        }

        public IPheromoneIncrease PheromonIncreaseFunction {
            get { return this.pheromonIncreaseFunction; }
        }

        public IPheromoneDecrease PheromonDecreaseFunction {
            get { return this.pheromonDecreaseFunction; }
        }

        public int StartNodeId {
            get { return this.startNodeId; }
        }

        public int FinishNodeId {
            get { return this.finishNodeId; }
        }

        /// <summary>
        /// Constructor when user click on the point on the dialog.
        /// </summary>
        public CSettingsHolder(double alpha, double beta, int antCount, int bestCount, double betterThan, IPheromoneIncrease pheromoneIncreaseFunction, IPheromoneDecrease pheromoneDecreaseFunction) {
            // This constructor leaves StartNodeId and FinishNodeId at 0.
            this.alpha = alpha;
            this.beta = beta;
            this.antCount = antCount;
            this.bestCount = bestCount;
            this.betterThan = betterThan;
            this.pheromonIncreaseFunction = pheromoneIncreaseFunction;
            this.pheromonDecreaseFunction = pheromoneDecreaseFunction;
            this.pathRowCount = 0;
            this.pathColumnCount = 0;
        }

        /// <summary>
        /// Same as the first constructor, but it also records the start and finish node ids.
        /// </summary>
        public CSettingsHolder(double alpha, double beta, int antCount, int bestCount, double betterThan, IPheromoneIncrease pheromoneIncreaseFunction, IPheromoneDecrease pheromoneDecreaseFunction, int startNodeId, int finishNodeId) {
            this.alpha = alpha;
            this.beta = beta;
            this.antCount = antCount;
            this.bestCount = bestCount;
            this.betterThan = betterThan;
            this.pheromonIncreaseFunction = pheromoneIncreaseFunction;
            this.pheromonDecreaseFunction = pheromoneDecreaseFunction;
            this.pathRowCount = 0;
            this.pathColumnCount = 0;
            this.startNodeId = startNodeId;
            this.finishNodeId = finishNodeId;
        }
    }
}
