/*
 * Provides the building blocks of a 3D grid path search: integer points, a flattened grid of
 * per-cell flags, an open list kept in cost order, and neighbor offsets priced by move type. World
 * turns a point into one array index, going by layer, then row, then column, and MarkPosition
 * writes a stack of five layers in one call. MinHeap.Add keeps its linked list in ascending
 * CostCalculation order, so the head holds a lowest cost. The PathFinder neighbor table starts out
 * null.
 */
using System;

namespace AStar
{
    public class Point3D
    {
        public int X;
        public int Y;
        public int Z;

        public Point3D(int X, int Y, int Z)
        {
            this.X = X;
            this.Y = Y;
            this.Z = Z;
        }

        /// <summary>
        /// Builds the per-axis absolute difference of two points, so (3,5,1) and (7,2,1) give
        /// (4,3,0); neither input changes.
        /// </summary>
        public Point3D(Point3D p1, Point3D p2)
        {
            this.X = Math.Abs(p1.X - p2.X);
            this.Y = Math.Abs(p1.Y - p2.Y);
            this.Z = Math.Abs(p1.Z - p2.Z);
        }

        public Point3D(Point3D p1)
        {
            this.X = p1.X;
            this.Y = p1.Y;
            this.Z = p1.Z;
        }

        /// <summary>
        /// This is one shared instance with public fields, so a write such as Zero.X = 5 is seen by
        /// every later reader of Zero.
        /// </summary>
        public static Point3D Zero = new Point3D(0, 0, 0);
    }

    public class World
    {
        int sx, sy, sz;
        int offsetIdx;
        /// <summary>
        /// Holds one flag per cell, sx * sy * sz in all. MarkPositionEx stores the negation of the
        /// value it is given.
        /// </summary>
        bool[] worldBlocked;

        /// <summary>
        /// The depth is 1, so the grid is a single layer of width * height cells.
        /// </summary>
        public World(int width, int height)
        {
            sx = width;
            sy = height;
            sz = 1;

            this.worldBlocked = new bool[sx * sy * sz];
            this.offsetIdx = 0;
        }

        public World(int width, int height, int depth)
        {
            sx = width;
            sy = height;
            sz = depth;

            this.worldBlocked = new bool[sx * sy * sz];
            this.offsetIdx = 0;
        }

        /// <summary>
        /// Copies the flags cell by cell into a new array, so later marks on one world leave the
        /// other unchanged; offsetIdx is set to 0, not copied.
        /// </summary>
        public World(World oldWorld)
        {
            sx = oldWorld.sx;
            sy = oldWorld.sy;
            sz = oldWorld.sz;

            this.worldBlocked = new bool[sx * sy * sz];
            this.offsetIdx = 0;
            for(int i = 0; i < worldBlocked.Length; ++i)
            {
                this.worldBlocked[i] = oldWorld.worldBlocked[i];
            }

        }

        /// <summary>
        /// Marks the cells from position.Z up to position.Z + 4 by writing into the caller's point,
        /// which is left with Z raised by 4. Z + 4 must stay below the depth, or the array index
        /// throws.
        /// </summary>
        public void MarkPosition(Point3D position, bool value)
        {
            int olddepth = position.Z;
            for (int layer = 0; layer < 5; layer++ )
            {
                position.Z = olddepth + layer;
                MarkPositionEx(position, value);
            }

        }

        private void MarkPositionEx(Point3D position, bool value)
        {
            // Row-major index. With sx = 10 and sy = 8, the point (3,2,1) gives 1*80 + 2*10 + 3 =
            // 103.
            int idx = (position.Z * sx * sy) + (position.Y * sx) + position.X;
            idx += offsetIdx;

            worldBlocked[idx] = !value;
        }
    }

    public class MinHeap
    {
        SearchNode listHead = null;

        public MinHeap()
        {

        }

        public void Add(SearchNode item)
        {
            SearchNode cur = listHead;
            if (cur == null)
            {
                listHead = item;
                return;
            }

            SearchNode prev = null;
            while (cur != null)
            {
                // On a tie, the new node goes right after the first node of equal cost, so adding
                // 5 to 2,5,9 gives 2,5,new 5,9. A lower cost goes before the current node, or
                // becomes the head.
                if (item.CostCalculation == cur.CostCalculation)
                {
                    SearchNode temp = cur.Next;
                    cur.Next = item;
                    item.Next = temp;
                    break;
                }
                else if (item.CostCalculation < cur.CostCalculation)
                {
                    if (prev == null)
                    {
                        listHead = item;
                        item.Next = cur;
                        break;
                    }
                    prev.Next = item;
                    item.Next = cur;
                    break;
                }
                else if (cur.Next == null)
                {
                    // Every cost so far was lower, so the node is appended at the tail; for
                    // example, 12 goes onto the end of 2,5,9.
                    cur.Next = item;
                    break;
                }
                prev = cur;
                cur = cur.Next;
            }

        }
    }

    

    class Program
    {
        static void Main(string[] args)
        {
        }
    }

    public static class PathFinder
    {
        class Surr
        {
            public Point3D Point;
            public int Cost;

            public Surr(int x, int y, int z)
            {
                Point = new Point3D(x, y, z);
                // A step with both X and Y nonzero costs 14, a straight step costs 10, and any Z
                // change adds 30. So (1,1,0) costs 14 and (1,0,-1) costs 40.
                Cost = Point.X != 0 && Point.Y != 0 ? 14 : 10;
                Cost += Point.Z != 0 ? 30 : 0;
            }
        }
        static PathFinder.Surr[] surrounding = null;
    }
}
