// Stand-in for EMC.Api.Base, written from EMCAdapter.Base's callers: a protocol's image data as
// the service holds it.
using EMC.Api.Base.Models.Shared.SatelliteData.Visual.Shared;
using System.Collections.Generic;

namespace EMC.Api.Base.Models.Shared.SatelliteData.Visual
{
    public class VisualData
    {
        public string PathToOrigin { get; }
        public List<Categori> Categories { get; }
        public List<PickOut> PickOuts { get; }

        public VisualData(string pathToOrigin, List<Categori> categories, List<PickOut> pickOuts)
        {
            PathToOrigin = pathToOrigin;
            Categories = categories;
            PickOuts = pickOuts;
        }
    }
}

namespace EMC.Api.Base.Models.Shared.SatelliteData.Visual.Shared
{
    public class Categori
    {
        public int Lib { get; }
        public long Id { get; }
        public string Name { get; }

        public Categori(int lib, long id, string name)
        {
            Lib = lib;
            Id = id;
            Name = name;
        }
    }

    public class PickOut
    {
        public string Serial { get; }
        public string SerialName { get; }
        public List<ImageData> ImageDatas { get; }
        public List<Anotation> Anotations { get; }

        public PickOut(string serial, string serialName, List<ImageData> imageDatas, List<Anotation> anotations)
        {
            Serial = serial;
            SerialName = serialName;
            ImageDatas = imageDatas;
            Anotations = anotations;
        }
    }

    public class ImageData
    {
        public string Layer { get; }
        public long Width { get; }
        public long Height { get; }
        public string Name { get; }

        public ImageData(string layer, long width, long height, string name)
        {
            Layer = layer;
            Width = width;
            Height = height;
            Name = name;
        }
    }

    public class Anotation
    {
        public int Id { get; }
        public int IsScrowd { get; }
        public string Layer { get; }
        public int CategoryIndex { get; }
        public List<Segmentation> Segmentations { get; }
        public Box Box { get; }
        public double Area { get; }

        public Anotation(int id, int isScrowd, string layer, int categoryIndex, List<Segmentation> segmentations, Box box, double area)
        {
            Id = id;
            IsScrowd = isScrowd;
            Layer = layer;
            CategoryIndex = categoryIndex;
            Segmentations = segmentations;
            Box = box;
            Area = area;
        }
    }

    public class Box
    {
        public double TopLeftX { get; }
        public double TopLeftY { get; }
        public double Width { get; }
        public double Height { get; }

        public Box(double topLeftX, double topLeftY, double width, double height)
        {
            TopLeftX = topLeftX;
            TopLeftY = topLeftY;
            Width = width;
            Height = height;
        }
    }

    public class Segmentation
    {
        public int Count { get; }
        public double[] X { get; }
        public double[] Y { get; }

        public Segmentation(int count, double[] x, double[] y)
        {
            Count = count;
            X = x;
            Y = y;
        }
    }
}
