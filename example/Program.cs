namespace DalroNor.Example {
    using System;
    using DalroNor.Properties;
    
    // Prints the size of each image named on the command line.
    internal static class Program {
        
        private static void Main(string[] args) {
            foreach (string name in args) {
                System.Drawing.Bitmap image = Resources.ResourceManager.GetObject(name, Resources.Culture) as System.Drawing.Bitmap;
                Console.WriteLine(image == null ? name + ": no such image" : name + ": " + image.Width + " x " + image.Height);
            }
        }
    }
}
