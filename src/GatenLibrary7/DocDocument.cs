using System;

namespace GatenLibrary7 {
    /// <summary>
    /// The base of the document classes. It holds the font name that every printout and grid
    /// uses; DocAlvato keeps no copy of its own.
    /// </summary>
    public class DocDocument {
        private string _FontName = "MS Gothic";
        public string GetFontName() { return _FontName; }
        public void SetFontName(string newFontName) { _FontName = newFontName ?? ""; }
    }
}
