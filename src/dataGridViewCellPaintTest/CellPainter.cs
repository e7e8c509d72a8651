using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace dataGridViewCellPaintTest
{
    class CellPainter
    {
        private struct nextWord
        {
            public string word;
            public string remainigsOfTheText;
            public bool newLineOnly;
        }
        private struct wordIndex
        {
            public int row;
            public int position;//in that row
        }
        private struct wordLocation
        {
            public int row;//in row which it is
            public int index;//index in the row
            public string word;
        }
        static private string wordToPaint = "";
        
        static private Graphics g;
        static private Rectangle cellBounds;
        static private Font f;
        static private Color background;
        
        static private Color foundText;
        static private Color standardColor;

        static public void dataGridViewCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                cellBounds = e.CellBounds;
                e.PaintBackground(cellBounds, true);
                String fullText = getModifiedText(Convert.ToString(e.Value));
                string wordToFind = getModifiedText(wordToPaint);
                // The stored term is replaced by its normalised form, so later cells see the
                // normalised term.
                wordToPaint = wordToFind;
                // An empty term is contained in every string, so the length test is what leaves
                // cells to the grid when no term is set.
                if (fullText.Contains(wordToFind) && wordToPaint.Length > 0)
                {
                    g = e.Graphics;
                    f = e.CellStyle.Font;
                    string cellText = Convert.ToString(e.FormattedValue);
                    List<string> rows = buildRows(cellText);
                    List<int> textBasePoints = getTextBasePoints(rows.Count);

                    List<wordLocation> wordsFound = findText(wordToPaint, rows);

                    SolidBrush b = new SolidBrush(background);


                    for (int i = 0; i < rows.Count; i++)
                    {
                        Point p = new Point(cellBounds.X, textBasePoints[i] - 2);
                        TextRenderer.DrawText(g, rows[i], f, p, standardColor);
                    }

                    for (int i = 0; i < wordsFound.Count; i++)
                    {
                        Point p = new Point(cellBounds.X+1, textBasePoints[wordsFound[i].row] - 2);
                        String textBefore = rows[wordsFound[i].row].Substring(0, wordsFound[i].index);
                        if (textBefore != "")
                            p.X += getSize(textBefore).Width - 8;

                        Size foundSize = getSize(wordsFound[i].word);
                        Rectangle rectangle = new Rectangle(p.X + 3, p.Y, foundSize.Width - 6, foundSize.Height );
                        // The fill covers the match already drawn in the standard colour, then the
                        // match is redrawn on top in the found colour.
                        g.FillRectangle(b, rectangle);
                        TextRenderer.DrawText(g, wordsFound[i].word, f, p, foundText);
                    }
                    b.Dispose();
                    // Stops the grid from drawing the cell text again over the custom drawing.
                    e.Handled = true;
                }
                else
                    e.Handled = false;
            }
            else
                e.Handled = false;

        }
        /// <summary>
        /// Sets shared state read by every later paint event. Until it is called, the term is empty
        /// and no cell is custom drawn.
        /// </summary>
        static public void showText(string stringToFind, Color backgroundColor, Color foundTextFontColor, Color regularColor)
        {
            wordToPaint = stringToFind;
            standardColor = regularColor;
            foundText = foundTextFontColor;
            background = backgroundColor;
        }
        static private string getModifiedText(string src)
        {
            string srcText = src;
            string newText = "";
            while (srcText.Length > 0)
            {
                while (srcText.Length > 0)
                {
                    nextWord oneWord = getNextWord(srcText);
                    newText += oneWord.word;
                    srcText = oneWord.remainigsOfTheText;
                }
            }
            return newText;
        }
        static private List<wordLocation> findText(string s, List<string> rows)
        {
            List<wordLocation> wordsF = new List<wordLocation>();
            string whole = "";
            Dictionary<int, int> singularRows = new Dictionary<int, int>();
            List<int> indexes = new List<int>();
            int sngRow = 0;
            foreach (string row in rows)
            {
                if (row != "")
                    singularRows.Add(whole.Length, sngRow);
                whole += row;
                sngRow++;
            }
            int start = 0;
            while (true)
            {
                // Searches the unseparated concatenation of the rows, advancing one character at a
                // time, so overlapping matches are all kept: "aa" in "aaa" gives 0 and 1.
                int foundIndex = whole.IndexOf(wordToPaint, start);
                if (foundIndex != -1)
                {
                    indexes.Add(foundIndex);
                    start = foundIndex + 1;
                }
                else
                    break;
            }
            foreach (int index in indexes)
            {
                wordIndex FirstRowPosition = indexToRowPosition(index, rows);
                wordIndex LastRowPosition = indexToRowPosition(index + wordToPaint.Length - 1, rows);
                // A match can cross a wrap. With rows "ab " and "cd" and the term "b c", the match
                // at 1 ends at index 3, which is row 1 position 0, so it is split into "b " and
                // "c".
                if (FirstRowPosition.row == LastRowPosition.row)
                {
                    wordLocation wrdln = new wordLocation();
                    wrdln.row = FirstRowPosition.row;
                    wrdln.index = FirstRowPosition.position;
                    wrdln.word = rows[FirstRowPosition.row].Substring(FirstRowPosition.position, wordToPaint.Length);
                    wordsF.Add(wrdln);
                }
                else
                {
                    for (int i = FirstRowPosition.row; i <= LastRowPosition.row; i++)
                    {
                        int startPoint = 0;
                        int endPoint = 0;
                        if (i == FirstRowPosition.row)
                            startPoint = FirstRowPosition.position;
                        else
                            startPoint = 0;
                        if (i == LastRowPosition.row)
                            endPoint = LastRowPosition.position + 1;
                        else
                            endPoint = rows[i].Length;
                        // Blank rows come from consecutive line breaks and hold no part of the
                        // match.
                        if (rows[i].Length != 0)
                        {
                            wordLocation wrdln = new wordLocation();
                            wrdln.row = i;
                            wrdln.index = startPoint;
                            wrdln.word = rows[i].Substring(startPoint, endPoint - startPoint);
                            wordsF.Add(wrdln);
                        }
                    }
                }
            }
            return wordsF;
        }
        /// <summary>
        /// Maps an index in the concatenated rows to a row and an offset. Empty rows are never
        /// chosen. An index past the end yields row 0, position 0.
        /// </summary>
        static private wordIndex indexToRowPosition(int index, List<string> rows)
        {
            int curentIndex = 0;
            int curentRow = 0;
            wordIndex WordIndex = new wordIndex();
            foreach (string row in rows)
            {
                if (curentIndex + row.Length > index)
                {
                    WordIndex.row = curentRow;
                    WordIndex.position = index - curentIndex;
                    break;
                }

                curentIndex += row.Length;
                curentRow++;
            }
            return WordIndex;
        }

        /// <summary>
        /// Vertically centres the row block with a 5 pixel gap. Font size 9, two rows, cell height
        /// 40 at Y 100: block 23, top 8.5, giving 108 and 122.
        /// </summary>
        static private List<int> getTextBasePoints(int rows)
        {
            List<int> Points = new List<int>();
            float height = f.Size;
            float margine = 5;
            float totallTextPixelsHaight = height * rows + margine * (rows - 1);
            float whiteBackyardHaight = cellBounds.Height - totallTextPixelsHaight;
            float top = whiteBackyardHaight / 2;
            int deltaY = cellBounds.Y;
            for (int i = 0; i < rows; i++)
            {
                Points.Add(deltaY+(int)top + (int)(height + margine) * i);
            }
            return Points;
        }
        /// <summary>
        /// Greedy wrap. The width test uses the row before the word is added, so a row can end
        /// wider than the cell by its last word. Line breaks close the row, and blank lines give
        /// empty rows.
        /// </summary>
        static private List<string> buildRows(string s)
        {
            List<string> rows = new List<string>();
            string text = s;
            while (text.Length > 0)
            {
                string row = "";
                while (text.Length > 0)
                {
                    nextWord oneWrd = getNextWord(text);

                    int strSize = getSize(row).Width;
                    if (strSize < cellBounds.Width)
                    {
                        text = oneWrd.remainigsOfTheText;//for newline only command it is important
                        if (oneWrd.newLineOnly)
                        {
                            rows.Add(row);
                            break;
                        }
                        row += oneWrd.word;
                        if (oneWrd.remainigsOfTheText.Length==0)
                            rows.Add(row);
                    }
                    else
                    {
                        // A break met on a full row is consumed here, so it ends only this row.
                        // Any other word stays in text and starts the next row.
                        if (oneWrd.newLineOnly)
                            text = oneWrd.remainigsOfTheText;//for newline only command it is important
                        rows.Add(row);
                        row = "";
                    }
                }
            }
            return rows;
        }
        /// <summary>
        /// Uses the static Graphics and font, so it is only valid after the painting handler has
        /// set them.
        /// </summary>
        static private Size getSize(string s)
        {
            return TextRenderer.MeasureText(g, s, f);
        }
        /// <summary>
        /// Returns one word with its trailing space ("ab cd" gives "ab "), or an empty word flagged
        /// newLineOnly for a leading break. "\r\n" and "\n\r" count as one break.
        /// </summary>
        static private nextWord getNextWord(string s)
        {
            nextWord thisWord = new nextWord();

            if (s.Length==0)
            {
                thisWord.newLineOnly = false;
                thisWord.word = "";
                thisWord.remainigsOfTheText = "";
                return thisWord;
            }

            if (s.IndexOf("\r\n") == 0)
            {
                thisWord.newLineOnly = true;
                thisWord.word = "";
                thisWord.remainigsOfTheText = s.Remove(0, 2);
                return thisWord;

            }
            if (s.IndexOf("\n\r") == 0)
            {
                thisWord.newLineOnly = true;
                thisWord.word = "";
                thisWord.remainigsOfTheText = s.Remove(0, 2);
                return thisWord;

            }
            if (s.IndexOf("\n") == 0)
            {
                thisWord.newLineOnly = true;
                thisWord.word = "";
                thisWord.remainigsOfTheText = s.Remove(0, 1);
                return thisWord;

            }
            if (s.IndexOf("\r") == 0)
            {
                thisWord.newLineOnly = true;
                thisWord.word = "";
                thisWord.remainigsOfTheText = s.Remove(0, 1);
                return thisWord;
            }
            int index = 0;
            
            foreach (char c in s)
            {
                index++;
                if (c == ' ')
                {
                    thisWord.word += c;
                    thisWord.remainigsOfTheText = s.Remove(0, index);
                    return thisWord;
                }
                if (c == '\r' || c == '\n')
                {
                    // The break is left in the remainder so the next call returns it as
                    // newLineOnly.
                    index--;
                    thisWord.word += " ";//to exept chatt split by arabic chatt
                    thisWord.remainigsOfTheText = s.Remove(0, index);
                    return thisWord;
                }
                thisWord.word += c;
            }
            thisWord.remainigsOfTheText = "";
            thisWord.newLineOnly = false;
            return thisWord;
        }
    }
}
