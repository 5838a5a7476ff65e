// Stand-in for iText.Html2pdf (not served here): HtmlConverter.ConvertToPdf hands the HTML on to iTextSharp.LGPLv2.Core's HtmlWorker.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using iTextSharp.text;
using iTextSharp.text.html.simpleparser;
using iTextSharp.text.pdf;

namespace iText.Html2pdf
{
    // The client only creates it and passes it on.
    public class ConverterProperties
    {
    }

    public static class HtmlConverter
    {
        private static readonly Regex Unparsed = new Regex(
            @"<!--.*?-->|<!DOCTYPE[^>]*>|<head\b[^>]*>.*?</head\s*>|<style\b[^>]*>.*?</style\s*>|<script\b[^>]*>.*?</script\s*>",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Oculto = new Regex(@"<(\w+)\b[^>]*\bstyle\s*=\s*[""'][^""']*display\s*:\s*none[^>]*>", RegexOptions.IgnoreCase);
        // Where a new page starts: each element styled page-break-before:always (HtmlWorker ignores the style).
        private static readonly Regex QuebraDePagina = new Regex(
            @"(?=<\w+\b[^>]*\bstyle\s*=\s*[""'][^""']*page-break-before\s*:\s*always)", RegexOptions.IgnoreCase);
        private static readonly Regex Imagem = new Regex(@"<img\b[^>]*?\bsrc\s*=\s*[""']([^""']*)[""'][^>]*>", RegexOptions.IgnoreCase);

        // As the real converter: an element styled display:none is not drawn (HtmlWorker ignores it), nor an image that can't be read.
        private static string SemOcultos(string html)
        {
            for (Match m = Oculto.Match(html); m.Success; m = Oculto.Match(html))
            {
                var marca = new Regex(@"<(/?)" + m.Groups[1].Value + @"\b[^>]*>", RegexOptions.IgnoreCase);
                int nivel = 0, fim = html.Length;
                for (Match t = marca.Match(html, m.Index); t.Success; t = t.NextMatch())
                {
                    nivel += t.Groups[1].Value == "/" ? -1 : t.Value.EndsWith("/>") ? 0 : 1;
                    if (nivel <= 0) { fim = t.Index + t.Length; break; }
                }
                html = html.Remove(m.Index, fim - m.Index);
            }
            return Imagem.Replace(html, i =>
            {
                try { Image.GetInstance(i.Groups[1].Value); return i.Value; }
                catch (Exception) { return ""; }
            });
        }

        // Writes an A4 PDF to output; the stream stays open (the callers close it themselves).
        public static void ConvertToPdf(string html, Stream output, ConverterProperties converterProperties)
        {
            html = SemOcultos(Unparsed.Replace(html ?? "", ""));
            var document = new Document(PageSize.A4, 36, 36, 36, 36);
            var writer = PdfWriter.GetInstance(document, output);
            writer.CloseStream = false;
            document.Open();
            int desenhados = 0;
            foreach (var parte in QuebraDePagina.Split(html))
            {
                document.NewPage(); // no new page while the current one is still empty
                var elements = HtmlWorker.ParseToList(new StringReader(parte), new StyleSheet());
                foreach (var element in elements ?? new List<IElement>()) { document.Add(element); desenhados++; }
            }
            if (desenhados == 0) document.Add(new Paragraph(" "));
            document.Close();
            output.Flush();
        }
    }
}
