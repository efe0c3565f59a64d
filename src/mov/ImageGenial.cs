namespace GeneradorDeContenidosVIdeo.mov
{
    /// <summary>
    /// One picture of the movie database images endpoint (a backdrop or a poster).
    /// </summary>
    class ImageGenial
    {
        public string file_path { get; set; }
    }
}
