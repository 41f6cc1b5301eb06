/*
 * Lets the user outline a room by clicking wall corners or loading a preset L-shaped room, add
 * obstacle lines, place cameras inside the room and drag them, then shows what share of the free
 * floor the cameras can see. The toolbar handlers switch boolean mode flags, and canvas_MouseClick
 * and canvas_Paint act on whichever flags are set. Outlines are drawn onto an off-screen image
 * that Paint copies to the panel. In camera and move modes, and in obstacle mode once cameras
 * exist, Paint calls DetermineArray. It reads the panel back from the screen into a grid of cell
 * codes, casts supercover_line rays from each camera to the room's bounding-box edge, paints seen
 * cells red and updates the percentage. Rays need the bounding box set by btnCamera_Click, and
 * Amount reuses the grids and floor count left by the last DetermineArray.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    public partial class Canvasform : Form
    {
        /// <summary>
        /// Colour given to seen cells on the captured image.
        /// </summary>
        Color red = Color.Red;
        /// <summary>
        /// Width 4 for walls and the preset room, width 2 for obstacles; DetermineArray reads pure
        /// white pixels back as wall cells, so this colour matters.
        /// </summary>
        Pen white = new Pen(Color.White, 4);
        Pen white2 = new Pen(Color.White, 2);
        /// <summary>
        /// Off-screen image holding every outline drawn so far; Paint copies it to the panel and
        /// Clear paints it black.
        /// </summary>
        Image img;
        Graphics bmap;

        List<Point> p1List = new List<Point>();
        List<Point> p2List = new List<Point>();
        /// <summary>
        /// Wall corners in click order; segments join consecutive points, and IsPointInPolygon
        /// closes the last point back to the first.
        /// </summary>
        List<Point> p3List = new List<Point>();
        /// <summary>
        /// Obstacle points in click order, drawn as one connected path.
        /// </summary>
        List<Point> p4List = new List<Point>();
        /// <summary>
        /// Preset room outline; when it has points it decides the bounding box and which camera
        /// markers are drawn.
        /// </summary>
        List<Point> p5List = new List<Point>();

        /// <summary>
        /// Cell grid indexed [y, x]: 1 white pixel (wall or obstacle), 2 non-black pixel inside the
        /// room, 0 free floor, 5 outside the room, 3 floor seen by a camera.
        /// </summary>
        int[,] ArrayLayout = new int[562, 1002];
        /// <summary>
        /// Snapshot of the grid, taken on every run before the sightlines are traced. The second
        /// camera's solo coverage is traced onto a clone of it.
        /// </summary>
        int[,] CopyArray = new int[562, 1002];
        /// <summary>
        /// Coverage of the first camera alone, cloned right after its rays are traced.
        /// </summary>
        int[,] CopyArray1 = new int[562, 1002];
        /// <summary>
        /// Coverage of the second camera on its own, taken from a fresh clone of CopyArray.
        /// </summary>
        int[,] CopyArray2 = new int[562, 1002];

        /// <summary>
        /// First clicked point of the current path, shared by the wall and obstacle modes.
        /// </summary>
        Point LocationXY;
        Point LocationXY2;

        

        /// <summary>
        /// Ray target box: arrayX1 and arrayY1 collect the largest corner X and Y, arrayX2 and
        /// arrayY2 the smallest; values only widen until Clear resets them.
        /// </summary>
        int arrayX1 = 0;
        int arrayY1 = 0;
        int arrayX2 = 720;
        int arrayY2 = 720;

        /// <summary>
        /// Index in the camera lists of the camera being dragged; meaningful only while isDragging
        /// is set.
        /// </summary>
        int dragIndex;
        /// <summary>
        /// Camera positions as parallel lists, so index b in one matches index b in the other;
        /// index order decides which cameras get a solo coverage grid.
        /// </summary>
        List<int> camListX = new List<int>();
        List<int> camListY = new List<int>();

        bool isDragging = false;
        bool camClick = false;
        bool move = false;

        /// <summary>
        /// first and mouseClick track the wall path's first two clicks; first2 and mouseClick2 do
        /// the same for obstacles.
        /// </summary>
        bool first = true;
        bool first2 = true;
        bool mouseClick = false;
        bool mouseClick2 = false;

        bool draw = false;
        bool obstacles = false;
        bool Def = false;

        /// <summary>
        /// When set, a canvas click on a camera shows that camera's solo coverage.
        /// </summary>
        bool amt = false;

        /// <summary>
        /// zeros counts free floor cells and threes counts seen cells; their ratio is the
        /// percentage label.
        /// </summary>
        int zeros = 0;
        int threes = 0;

        public Canvasform()
        {
            InitializeComponent();

            // Created after InitializeComponent so the panel already has its size; the image keeps
            // that size afterwards.
            img = new Bitmap(canvas.Width, canvas.Height);
            bmap = Graphics.FromImage(img);
        }

        private void canvas_MouseClick(object sender, MouseEventArgs e)
        {
            // Each block below checks its own flag, so several can act on one click if several
            // flags are on.
            if (amt)
                Amount(e);
            if(draw)
            {
                // The first click only records the start point; the second adds the next corner,
                // ends the start phase and refreshes so the first segment appears.
                if (first)
                {
                    if (mouseClick)
                    {
                        LocationXY2 = e.Location;
                        p3List.Add(LocationXY2);
                        first = false;
                        this.Refresh();
                    }
                    else
                    {
                        mouseClick = true;
                        LocationXY = e.Location;
                        p1List.Add(LocationXY);
                        p3List.Add(LocationXY);
                    }
                }
                else
                {
                    // Later clicks extend the same path, so walls form one connected chain from
                    // the first corner.
                    p1List.Add(LocationXY);
                    p3List.Add(e.Location);
                    this.Refresh();
                }
            }

            if(obstacles)
            {
                if (first2)
                {
                    if (mouseClick2)
                    {
                        LocationXY2 = e.Location;
                        p4List.Add(LocationXY2);
                        first2 = false;
                        
                        this.Refresh();
                    }
                    else
                    {
                        mouseClick2 = true;
                        LocationXY = e.Location;
                        p2List.Add(LocationXY);
                        p4List.Add(LocationXY);
                    }
                }
                else
                {
                    p2List.Add(LocationXY);
                    p4List.Add(e.Location);
                    this.Refresh();
                }
                
            }

            if(camClick)
            {
                // A camera is accepted only inside the drawn room or the preset room; an empty
                // outline never contains a point.
                if (IsPointInPolygon(p3List, e.Location) || IsPointInPolygon(p5List, e.Location))
                {
                    camListX.Add(e.Location.X);
                    camListY.Add(e.Location.Y);

                    this.Refresh();
                }
            }                                
        }

        /// <summary>
        /// Draws through a Graphics from CreateGraphics rather than e.Graphics, and disposes it and
        /// the brush at the end.
        /// </summary>
        private void canvas_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = canvas.CreateGraphics();
            Brush aquaBrush = new SolidBrush(Color.Aqua);

            g.DrawImage(img, 0, 0);

            if (draw)
            {
                // Every segment is redrawn onto the persistent image on each paint, and the image
                // is copied after each one so lines show on the panel.
                for (int j = 0; j < p3List.Count - 1; j++)
                {
                    bmap.DrawLine(white, p3List[j], p3List[j +1]);
                    g.DrawImage(img, 0, 0);
                }
            }
            

            if(obstacles)
            {                
                for (int j = 0; j < p4List.Count - 1; j++)
                {
                    bmap.DrawLine(white2, p4List[j], p4List[j + 1]);
                    g.DrawImage(img, 0, 0);
                }

                // Coverage is recomputed only when cameras exist, because new obstacles change
                // which cells block rays.
                if(camListX.Count > 0)
                    DetermineArray();
            }

            if(camClick)
            {                
                    for (int b = 0; b < camListX.Count; b++)
                    {

                        Point camera = new Point(camListX[b], camListY[b]);

                    // Markers are checked against the preset room if it has points, else against
                    // the drawn walls. Drawing them before DetermineArray puts them in its screen
                    // capture, where inside the room they become code 2 cells that rays pass
                    // through.
                    if (p5List.Count < 1)
                    {
                        if (IsPointInPolygon(p3List, camera))
                            g.FillRectangle(aquaBrush, camListX[b], camListY[b], 5, 5);
                    }
                        else
                        {
                            if (IsPointInPolygon(p5List, camera))
                                g.FillRectangle(aquaBrush, camListX[b], camListY[b], 5, 5);
                        }

                    }
                
                    DetermineArray();

                    
            }

            // In move mode all markers are drawn without a polygon check, then coverage is
            // recomputed in full.
            if(move)
            {
                for (int b = 0; b < camListX.Count; b++)
                {
                    g.FillRectangle(aquaBrush, camListX[b], camListY[b], 5, 5);
                }

                    DetermineArray();
                
            }

            aquaBrush.Dispose();
            g.Dispose();

        }

        /// <summary>
        /// Toggles wall drawing; if the preset room is active, Clear runs first and wipes all
        /// outlines, cameras and modes.
        /// </summary>
        private void btnDraw_Click(object sender, EventArgs e)
        {
            amt = false;

            if (obstacles)
                obstacles = false;
            if (Def)
                btnClear_Click(sender, e);
            if (!draw)
                draw = true;
            else
                draw = false;
        }

        /// <summary>
        /// Toggles obstacle drawing and turns off wall drawing, camera placement and dragging.
        /// </summary>
        private void btnOb_Click(object sender, EventArgs e)
        {
            amt = false;

            camClick = false;
            move = false;
            if (draw)
                draw = false;

            if (!obstacles)
                obstacles = true;
            else
                obstacles = false;


        }

        /// <summary>
        /// Returns to the starting state: counters, bounding box, path flags, modes, image,
        /// outlines and cameras.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            zeros = 0;
            threes = 0;

            arrayX1 = 0;
            arrayY1 = 0;
            arrayX2 = 720;
            arrayY2 = 720;

            amt = false;

            first = true;
            first2 = true;
            mouseClick = false;
            mouseClick2 = false;

            Def = false;
            camClick = false;
            move = false;
            obstacles = false;

           

            // The preset room is drawn on the same image, so this erases it as well.
            bmap.Clear(Color.Black);

            p1List.Clear();
            p2List.Clear();
            p3List.Clear();
            p4List.Clear();
            p5List.Clear();

            camListX.Clear();
            camListY.Clear();

            this.Refresh();
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
           // Seven points with the last equal to the first, so six segments close the L-shaped
           // outline; its box spans X 275 to 450 and Y 100 to 250.
           Point m1 = new Point(275, 100);
            Point m2 = new Point(375, 100);
            Point m3 = new Point(375, 200);
            Point m4 = new Point(450, 200);
            Point m5 = new Point(450, 250);
            Point m6 = new Point(275, 250);
            Point m7 = new Point(275, 100);

            p5List.Clear();
            p5List.Add(m1);
            p5List.Add(m2);
            p5List.Add(m3);
            p5List.Add(m4);
            p5List.Add(m5);
            p5List.Add(m6);
            p5List.Add(m7);

            // The outline is drawn onto the image even on a click that turns Def off.
            for(int b = 0; b < p5List.Count - 1; b++)
            {
                bmap.DrawLine(white, p5List[b], p5List[b + 1]);
            }

            // Def is flipped on every click. p5List is cleared first, so it holds the preset points
            // once however often the button is clicked.
            if(Def)
            {
                Def = false;
            }                            
            else
            {
                Def = true;
                this.Refresh();
            }
        }

        /// <summary>
        /// Sets the ray target box from the preset room if present, else from the drawn walls, then
        /// toggles camera placement; for the preset room the box becomes X 275 to 450, Y 100 to
        /// 250.
        /// </summary>
        private void btnCamera_Click(object sender, EventArgs e)
        {

            if (p5List.Count < 1)
            {
                for (int b = 0; b < p3List.Count; b++)
                {
                    if (p3List[b].X > arrayX1)
                        arrayX1 = p3List[b].X;

                    if (p3List[b].X < arrayX2)
                        arrayX2 = p3List[b].X;

                    if (p3List[b].Y > arrayY1)
                        arrayY1 = p3List[b].Y;

                    if (p3List[b].Y < arrayY2)
                        arrayY2 = p3List[b].Y;
                }

                
            }
            else
            {
                for (int b = 0; b < p5List.Count; b++)
                {
                    if (p5List[b].X > arrayX1)
                        arrayX1 = p5List[b].X;

                    if (p5List[b].X < arrayX2)
                        arrayX2 = p5List[b].X;

                    if (p5List[b].Y > arrayY1)
                        arrayY1 = p5List[b].Y;

                    if (p5List[b].Y < arrayY2)
                        arrayY2 = p5List[b].Y;
                }
            }
            

            amt = false;
            Def = false;
            draw = false;
            obstacles = false;
            move = false;



            if (camClick)
                camClick = false;
            else
                camClick = true;
        }

        private void canvas_MouseDown(object sender, MouseEventArgs e)
        {
            if(move)
            {
                for (int i = 0; i < camListX.Count; i++)
                {
                    // The hit box is 11 by 11 pixels around the marker corner; the loop stops at
                    // the first hit, so with overlapping markers the lowest index is dragged.
                    if(e.X >= camListX[i] - 5 && e.X <= camListX[i] + 5 && e.Y >= camListY[i] - 5 && e.Y <= camListY[i] + 5)
                    {
                        dragIndex = i;
                        isDragging = true;
                        break;

                    }
                }
            }
        }

        /// <summary>
        /// Toggles camera inspection and turns off every other mode.
        /// </summary>
        private void btnAmt_Click(object sender, EventArgs e)
        {
            obstacles = false;
            Def = false;
            camClick = false;
            draw = false;
            move = false;

            if (amt)
                amt = false;
            else
                amt = true;
        }

        /// <summary>
        /// Toggles camera dragging and turns off every other mode.
        /// </summary>
        private void btnMove_Click(object sender, EventArgs e)
        {
            amt = false;
            obstacles = false;
            Def = false;
            camClick = false;
            draw = false;

            if (move)
                move = false;
            else
                move = true;
        }

        private void canvas_MouseMove(object sender, MouseEventArgs e)
        {
            // A camera is moved only within the room, as it is placed only there.
            if (isDragging && (IsPointInPolygon(p3List, e.Location) || IsPointInPolygon(p5List, e.Location)))
            {
                camListX[dragIndex] = e.Location.X;
                camListY[dragIndex] = e.Location.Y;

                // The repaint re-runs DetermineArray in move mode, so coverage follows the camera
                // on each accepted mouse move.
                this.Refresh();

            }
        }

        /// <summary>
        /// Ends the drag and repaints once more.
        /// </summary>
        private void canvas_MouseUp(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                isDragging = false;
                this.Refresh();
            }
        }

        /// <summary>
        /// Even-odd ray casting: counts edges crossed by a horizontal ray running left from the
        /// point, and an odd count means inside. j starts at the last vertex so the closing edge is
        /// tested; an empty list returns false.
        /// </summary>
        public static bool IsPointInPolygon(List<Point> polygon, Point testPoint)
        {
            bool result = false;
            int j = polygon.Count() - 1;
            for (int i = 0; i < polygon.Count(); i++)
            {

                // An edge counts only if exactly one end has Y below testPoint.Y, so a vertex on
                // the ray is not counted twice and the division below never has a zero divisor.
                if (polygon[i].Y < testPoint.Y && polygon[j].Y >= testPoint.Y || polygon[j].Y < testPoint.Y && polygon[i].Y >= testPoint.Y)
                {
                    // X where the edge meets the point's row, counted if left of the point.
                    // Example, preset room and point (300,150): only edge (275,250)-(275,100)
                    // crosses at X 275, one toggle, so inside; the edge at X 375 lies to the
                    // right.
                    if (polygon[i].X + (double)(testPoint.Y - polygon[i].Y) / (polygon[j].Y - polygon[i].Y) * (polygon[j].X - polygon[i].X) < testPoint.X)
                    {
                        result = !result;
                    }
                }
                j = i;
            }
            return result;
        }

        /// <summary>
        /// Rebuilds coverage from what the panel shows: classifies captured pixels into
        /// ArrayLayout, counts free floor, traces rays per camera, paints seen cells red and
        /// updates the label. It needs the bounding box from btnCamera_Click and the markers
        /// already on screen.
        /// </summary>
        public void DetermineArray()
        {
            Bitmap bm = new Bitmap(canvas.Width, canvas.Height);
            Graphics g = Graphics.FromImage(bm);
            // Grabs the panel's pixels from the screen, at the panel's own position there.
            g.CopyFromScreen(canvas.PointToScreen(Point.Empty), Point.Empty, canvas.Size);
            // The finished image is drawn straight onto the panel.
            Graphics g2 = canvas.CreateGraphics();

            // The drawn walls define the room if there are any, otherwise the preset room.
            if (p3List.Count < 1)
            {
                for (int i = 0; i < canvas.Width; i++)
                {
                    for (int j = 0; j < canvas.Height; j++)
                    {
                        // Pure white pixels become wall cells wherever they are, inside or outside
                        // the room.
                        if (bm.GetPixel(i, j) == Color.FromArgb(255, 255, 255))
                        {
                            ArrayLayout[j, i] = 1;
                        }
                        else if (IsPointInPolygon(p5List, new Point(i, j)) && bm.GetPixel(i, j) != Color.FromArgb(0, 0, 0))
                        {
                            // Any pixel inside the room that is neither white nor black, such as a
                            // camera marker.
                            ArrayLayout[j, i] = 2;
                        }
                        else if (IsPointInPolygon(p5List, new Point(i, j)))
                        {
                            ArrayLayout[j, i] = 0;
                        }
                        else
                        {
                            ArrayLayout[j, i] = 5;
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < canvas.Width; i++)
                {
                    for (int j = 0; j < canvas.Height; j++)
                    {
                        if (bm.GetPixel(i, j) == Color.FromArgb(255, 255, 255))
                        {
                            ArrayLayout[j, i] = 1;
                        }
                        else if (IsPointInPolygon(p3List, new Point(i, j)) && bm.GetPixel(i, j) != Color.FromArgb(0, 0, 0))
                        {
                            ArrayLayout[j, i] = 2;
                        }
                        else if (IsPointInPolygon(p3List, new Point(i, j)))
                        {
                            ArrayLayout[j, i] = 0;
                        }
                        else
                        {
                            ArrayLayout[j, i] = 5;
                        }
                    }
                }
            }
            
            
            // Taken before any ray marks, so CopyArray holds only walls, floor, markers and
            // outside cells.
            CopyArray = (int[,])ArrayLayout.Clone();

            // The free floor area is recounted every run, because obstacles drawn since change it.
            zeros = 0;

            for (int i = 0; i < canvas.Height; i++)
            {
                for (int j = 0; j < canvas.Width; j++)
                {
                    if (CopyArray[i, j] == 0)
                        zeros++;
                }
            }

            // Try sightlines now
            for (int k = 0; k < camListX.Count; k++)
            {

                // Rays run to every cell on the box edge; for the preset room, 176 columns by 151
                // rows give 2·176 + 2·151 − 4 = 650 rays per camera.
                for (int p = arrayX2; p <= arrayX1; p++)
                {
                    for (int q = arrayY2; q <= arrayY1; q++)
                    {
                        if (p == arrayX2 || p == arrayX1 || q == arrayY2 || q == arrayY1)
                        {
                            // Every camera marks the same grid, so cells stay 3 once seen and
                            // ArrayLayout ends as the union of all cameras.
                            supercover_line(ArrayLayout, new Point(camListX[k], camListY[k]), new Point(p, q));

                        }
                    }
                }

                // Right after the first camera is traced, the grid holds its coverage alone.
                if (k == 0)
                {
                    CopyArray1 = (int[,])ArrayLayout.Clone();
                }
                else if (k == 1)
                {
                    // The second camera is traced again on a clean copy so its grid lacks the
                    // first camera's marks; later cameras get no solo grid.
                    int[,] copy = (int[,])CopyArray.Clone();
                    for (int p = arrayX2; p <= arrayX1; p++)
                    {
                        for (int q = arrayY2; q <= arrayY1; q++)
                        {
                            if (p == arrayX2 || p == arrayX1 || q == arrayY2 || q == arrayY1)
                            {
                                supercover_line(copy, new Point(camListX[k], camListY[k]), new Point(p, q));

                            }
                        }
                    }
                    CopyArray2 = copy;
                }
            }

            // Only cells marked 3 are recoloured; all others keep their captured pixels.
            for (int i = 0; i < canvas.Width; i++)
            {
                for (int j = 0; j < canvas.Height; j++)
                {
                    if (ArrayLayout[j, i] == 3)
                    {
                        bm.SetPixel(i, j, red);
                    }
                }
            }


            threes = 0;

            for (int i = 0; i < canvas.Height; i++)
            {
                for (int j = 0; j < canvas.Width; j++)
                {


                    if (ArrayLayout[i, j] == 3)
                        threes++;

                }
            }

            // Rounded share of free floor that is seen, e.g. 5000 threes over 20000 zeros gives
            // 25%.
            lblPer.Text = Math.Round((double)(100 * threes) / zeros).ToString() + "%";

            g2.DrawImage(bm, 0, 0);
            g2.Dispose();
            g.Dispose();
            bm.Dispose();
        }

        /// <summary>
        /// Marks each grid cell, indexed [y, x], that the straight line from p0 to p1 passes
        /// through, stepping one axis at a time; p0 itself is not marked.
        /// </summary>
        public void supercover_line(int[,] M, Point p0, Point p1)
        {
            int dx = p1.X - p0.X, dy = p1.Y - p0.Y, nx = Math.Abs(dx), ny = Math.Abs(dy);

            int sign_x = dx > 0 ? 1 : -1, sign_y = dy > 0 ? 1 : -1;

            Point p = new Point(p0.X, p0.Y);

            // Ends when both step counters reach their totals, which leaves p on p1.
            for (int ix = 0, iy = 0; ix < nx || iy < ny;)
            {
                // The axis whose next cell boundary comes sooner along the line steps, and a tie
                // steps both. With nx 0 the X ratio is infinite in double arithmetic, so only Y
                // steps. Example (0,0) to (2,1): 0.25 < 0.5 step X to (1,0); 0.75 > 0.5 step Y to
                // (1,1); 0.75 < 1.5 step X to (2,1).
                if ((0.5 + ix) / nx == (0.5 + iy) / ny)
                {
                    p.X += sign_x;
                    p.Y += sign_y;
                    ix++;
                    iy++;
                }

                else if ((0.5 + ix) / nx < (0.5 + iy) / ny)
                {
                    p.X += sign_x;
                    ix++;
                }
                else
                {
                    p.Y += sign_y;
                    iy++;
                }

                // Stops at the first wall cell without marking it, so cells behind that wall along
                // this ray stay unmarked.
                if (M[p.Y, p.X] == 1)
                    break;

                // Code 2 cells let the ray through unchanged; every other cell it reaches becomes
                // 3.
                if(M[p.Y, p.X] != 2)
                    M[p.Y, p.X] = 3;
                
            }
        }

        /// <summary>
        /// Shows the solo coverage of a clicked camera, only for the first two, from CopyArray1 or
        /// CopyArray2 as left by the last DetermineArray.
        /// </summary>
        public void Amount(MouseEventArgs e)
        {
            Bitmap bm = new Bitmap(canvas.Width, canvas.Height);
            Graphics g = Graphics.FromImage(bm);
            g.CopyFromScreen(canvas.PointToScreen(Point.Empty), Point.Empty, canvas.Size);
            Graphics g2 = canvas.CreateGraphics();


            // Checking the percentage
            
                for (int i = 0; i < camListX.Count; i++)
                {
                    // Same 11 by 11 hit box as dragging; the loop continues after a hit.
                    if (e.X >= camListX[i] - 5 && e.X <= camListX[i] + 5 && e.Y >= camListY[i] - 5 && e.Y <= camListY[i] + 5)
                    {
                        if (i == 0)
                        {
                            threes = 0;

                            for (int p = 0; p < canvas.Height; p++)
                            {
                                for (int q = 0; q < canvas.Width; q++)
                                {
                                    if (CopyArray1[p, q] == 3)
                                        threes++;
                                }
                            }

                            for (int p = 0; p < canvas.Width; p++)
                            {
                                for (int q = 0; q < canvas.Height; q++)
                                {
                                    if (CopyArray1[q, p] == 3)
                                    {
                                        bm.SetPixel(p, q, red);
                                    }
                                    else if (CopyArray1[q, p] == 0)
                                    {
                                        // Unseen floor is painted black, so red from the combined
                                        // view vanishes; walls and markers keep their captured
                                        // pixels.
                                        bm.SetPixel(p, q, Color.Black);
                                    }
                                }
                            }

                        }
                        else if (i == 1)
                        {
                            threes = 0;

                            for (int p = 0; p < canvas.Height; p++)
                            {
                                for (int q = 0; q < canvas.Width; q++)
                                {
                                    if (CopyArray2[p, q] == 3)
                                        threes++;
                                }
                            }

                            for (int p = 0; p < canvas.Width; p++)
                            {
                                for (int q = 0; q < canvas.Height; q++)
                                {
                                    if (CopyArray2[q, p] == 3)
                                    {
                                        bm.SetPixel(p, q, red);
                                    }
                                    else if (CopyArray2[q, p] == 0)
                                    {
                                        bm.SetPixel(p, q, Color.Black);
                                    }
                                }
                            }
                        }
                    }
                }
            

            

            // zeros comes from the last DetermineArray; if no camera was hit, threes keeps its
            // earlier value.
            lblPer.Text = Math.Round((double)(100 * threes) / zeros).ToString() + "%";
            g2.DrawImage(bm, 0, 0);
            g2.Dispose();
            g.Dispose();
            bm.Dispose();
        }
    }
}
