using Xunit;

namespace WindowsFormsApp1.Tests
{
    public class JobTests
    {
        // The preset L-shaped room: a camera at (300, 150) sees all but the shadow behind the
        // inner corner at (375, 200).
        static void PresetRoomWithCamera(FormDriver app)
        {
            app.Press("btnDefault");
            app.Press("btnCamera");
            app.Click(300, 150);
        }

        static void Square(FormDriver app, int left)
        {
            app.Press("btnDraw");
            app.Click(left, 100, left + 200, 100, left + 200, 300, left, 300, left, 100);
        }

        [Fact]
        public void DefaultDrawAndPlaceCamera_ShowsCoverage()
        {
            using (var app = new FormDriver())
            {
                PresetRoomWithCamera(app);
                Assert.Equal("90%", app.Percent);
            }
        }

        [Fact]
        public void DrawWalls_CameraInConvexRoomSeesAll()
        {
            using (var app = new FormDriver())
            {
                Square(app, 100);
                app.Press("btnCamera");
                app.Click(200, 200);
                Assert.Equal("100%", app.Percent);
            }
        }

        // A camera left of an obstacle line that runs down the middle of the square, from y 150
        // to 250, hides a wedge of the right half.
        static void SquareWithCameraAndObstacle(FormDriver app, int left)
        {
            Square(app, left);
            app.Press("btnCamera");
            app.Click(left + 50, 200);
            Assert.Equal("100%", app.Percent);
            app.Press("btnOb");
            app.Click(left + 100, 150, left + 100, 250);
        }

        [Fact]
        public void DrawObstacles_LowersCoverage()
        {
            using (var app = new FormDriver())
            {
                SquareWithCameraAndObstacle(app, 100);
                Assert.Equal("56%", app.Percent);

                // More obstacle lines: their own cells are no longer free floor, so the percentage
                // leaves them out.
                app.Click(200, 290, 290, 290, 290, 110, 210, 110);
                Assert.Equal("53%", app.Percent);
            }
        }

        [Fact]
        public void Coverage_CountsTheWholeCanvas()
        {
            using (var app = new FormDriver())
            {
                SquareWithCameraAndObstacle(app, 550);
                Assert.Equal("56%", app.Percent);
            }
        }

        [Fact]
        public void MoveCameras_CoverageFollowsTheNewPlace()
        {
            using (var app = new FormDriver())
            {
                PresetRoomWithCamera(app);
                app.Press("btnMove");
                app.Drag(300, 150, 440, 240);
                Assert.Equal("61%", app.Percent);

                // Dragged past the canvas edge, the camera stays in the room.
                app.Drag(440, 240, 1100, 240);
                Assert.Equal("61%", app.Percent);

                // An obstacle drawn straight after a move hides what is behind it.
                app.Press("btnOb");
                app.Click(400, 205, 400, 245);
                Assert.Equal("13%", app.Percent);
            }
        }

        [Fact]
        public void CheckCam_ShowsTheClickedCameraAlone()
        {
            using (var app = new FormDriver())
            {
                PresetRoomWithCamera(app);
                app.Click(430, 230, 360, 110);
                app.Press("btnAmt");
                app.Click(430, 230);
                Assert.Equal("59%", app.Percent);

                // The first camera after a move, as a lone camera at (440, 240).
                app.Press("btnMove");
                app.Drag(300, 150, 440, 240);
                app.Press("btnAmt");
                app.Click(440, 240);
                Assert.Equal("61%", app.Percent);

                // The second camera behind a new obstacle, as it sees alone with it.
                app.Press("btnOb");
                app.Click(400, 205, 400, 245);
                app.Press("btnAmt");
                app.Click(430, 230);
                Assert.Equal("13%", app.Percent);
            }
        }

        [Fact]
        public void Clear_StartsOver()
        {
            using (var app = new FormDriver())
            {
                PresetRoomWithCamera(app);
                app.Press("btnClear");
                PresetRoomWithCamera(app);
                Assert.Equal("90%", app.Percent);
            }
        }

        [Fact]
        public void DefaultDrawTwice_KeepsThePresetRoom()
        {
            using (var app = new FormDriver())
            {
                app.Press("btnDefault");
                PresetRoomWithCamera(app);
                Assert.Equal("90%", app.Percent);
            }
        }

        [Fact]
        public void PlaceCameras_OutsideTheRoomIsRefused()
        {
            using (var app = new FormDriver())
            {
                PresetRoomWithCamera(app);
                app.Click(600, 400);
                Assert.Equal("90%", app.Percent);
            }
        }
    }
}
