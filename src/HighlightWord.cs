/*
 * Stores words in a character tree where each node's child starts the list for the next character
 * and next links siblings at the same level, then keeps a color on the node of each word's last
 * character. setColor builds the paths and getColor walks the same path to read the color back.
 * getCompleteWord walks the path and then follows first children to suggest an ending.
 */
using System;

namespace FancyScript
{
    public class HighlightWordNode
    {
        public Char data;
        /// <summary>
        /// Black is the default, so a prefix node never passed to setColor reports Black.
        /// </summary>
        public System.Drawing.Color color;
        public HighlightWordNode next;
        public HighlightWordNode child;

        public HighlightWordNode(Char c)
        {
            this.data = c;
            this.child = null;
            this.next = null;
            this.color = System.Drawing.Color.Black;
        }
    }

    public class HighlightWord
    {
        /// <summary>
        /// The root's own character is never compared; its child list holds the first characters of
        /// stored words.
        /// </summary>
        private HighlightWordNode root;

        public HighlightWord()
        {
            this.root = new HighlightWordNode(' ');
        }

        /// <summary>
        /// Overwrites any earlier color and does nothing for an empty word; storing "if" then "in"
        /// gives i with child f, and f's next is n.
        /// </summary>
        public void setColor(String word, System.Drawing.Color color)
        {
            int l = word.Length;
            if (l == 0)
                return;
            HighlightWordNode curr = this.root;
            for (int i = 0; i < l; i++)
            {
                Char c = word[i];
                HighlightWordNode child = curr.child;
                if (child == null)
                {
                    HighlightWordNode node = new HighlightWordNode(c);
                    curr.child = node;
                    curr = node;
                    continue;
                }
                else
                {
                    curr = child;
                    // Stops on a match or on the last sibling, so curr is either the match or the
                    // tail where a new sibling is appended.
                    if (curr.next != null)
                        while (curr.data != c)
                        {
                            curr = curr.next;
                            if (curr.next == null)
                                break;
                        }
                    if (curr.data != c && curr.next == null)
                    {
                        HighlightWordNode node = new HighlightWordNode(c);
                        curr.next = node;
                        curr = node;
                        continue;
                    }
                }
            }
            curr.color = color;
        }

        /// <summary>
        /// Returns Black for an empty word or a missing character, so an unknown word looks like
        /// one colored Black.
        /// </summary>
        public System.Drawing.Color getColor(String word)
        {
            int l = word.Length;
            if (l == 0)
                return System.Drawing.Color.Black;
            HighlightWordNode curr = this.root;
            for (int i = 0; i < l; i++)
            {
                Char c = word[i];
                HighlightWordNode child = curr.child;
                if (child == null)
                    return System.Drawing.Color.Black;
                curr = child;
                HighlightWordNode next = curr.next;
                if (next != null)
                    while (curr.data != c)
                    {
                        curr = next;
                        next = curr.next;
                        if (next == null)
                            break;
                    }
                if (curr.data != c && curr.next == null)
                    return System.Drawing.Color.Black;
            }
            return curr.color;
        }

        /// <summary>
        /// With only "while" stored, "wh" yields "ile"; a missing prefix or one ending at a leaf
        /// yields "".
        /// </summary>
        public String getCompleteWord(String word)
        {
            int l = word.Length;
            if (l == 0)
                return "";
            HighlightWordNode curr = this.root;
            for (int i = 0; i < l; i++)
            {
                Char c = word[i];
                HighlightWordNode child = curr.child;
                if (child == null)
                    return "";
                curr = child;
                HighlightWordNode next = curr.next;
                if (next != null)
                    while (curr.data != c)
                    {
                        curr = next;
                        next = curr.next;
                        if (next == null)
                            break;
                    }
                if (curr.data != c && curr.next == null)
                    return "";
            }
            // Only the first child at each level is followed, which is the earliest inserted
            // branch, and shorter stored words along the way are passed over.
            curr = curr.child;
            if (curr != null)
            {
                String str = "";
                while (curr.child != null)
                {
                    str += curr.data;
                    curr = curr.child;
                }
                return str + curr.data;
            }
            return "";
        }
    }
}
