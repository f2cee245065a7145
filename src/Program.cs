/*
 * Runs an interactive console phone book that keeps names and numbers in two parallel string
 * arrays, where row i of Name pairs with row i of Number. Main reads a starting size, then loops
 * reading a menu number and dispatching to add rows, delete rows, change a row, search or display.
 * The helper methods do the prompting and return values that Main applies. Most actions end with
 * displaymenu, which waits for a key, clears the screen and prints the menu, so the next ReadLine
 * in Main reads the following choice. Both arrays are resized together with size, so all three
 * stay the same length.
 */
using System;

namespace phonebook
{
    class Program
    {
      /// <summary>
      /// Drives the whole session. The arrays and size live here and are passed to no helper, so
      /// every change to the phone book is made in this method.
      /// </summary>
      static void Main(string[] args)
        {

            int search = 0;
            int selectmenu = 0;
            int selectsearch = 0;
            int founded = 0;

            //welcom messag
            Console.WriteLine("                    |************    PHONE BOOK PROGRAM    *****************|");
            Console.WriteLine("                    |************ CREATED BY ROBIN CARTWELL ****************|");
            Console.WriteLine("                    |*******************************************************|");
            Console.WriteLine("                    |************** Please Press Any Key ******************|");

            Console.ReadKey();
            Console.Clear();

            //create phone book

            Console.WriteLine("                    >>>>>>>>   First Step Please Create Your PHONE BOOK  <<<<<<<< ");
            Console.Write("                                Now  Type  Size Of Your Row In Phone Book===> ");
            // This sets the starting number of rows. Each row starts with a null name and a null
            // number.
            int size = Convert.ToInt32(Console.ReadLine());


            string FullName;
            // Name and Number are parallel: every resize and edit touches both at the same index,
            // so a row's name and number stay paired.
            string[] Name = new string[size];
            string[] Number = new string[size];

            Console.WriteLine("                    =============>  Your Phone Book Created  <==============");

            displaymenu(); //display menu
            // Any menu number above 6 fails the loop test and ends Main. Zero or a negative number
            // matches no branch, so the loop just reads the next number without reprinting the
            // menu.
            selectmenu = Convert.ToInt32(Console.ReadLine());

           

            // define cases for values

            while (selectmenu <= 6)
            {
                if (selectmenu == 1)
                {
                    // addrow only returns the new count; the arrays themselves are grown here.
                    size = addrow(size);
                    // Array.Resize keeps the existing elements, and new rows start with a null
                    // name and number. Growing from 3 by 2 gives length 5, and rows 3 and 4 are
                    // empty.
                    Array.Resize(ref Number, size); //detetrmine number of elements in array
                    Array.Resize(ref Name, size);
                }

                else if (selectmenu == 2)
                {
                    // Shrinking drops the last rows. From size 5, deleting 2 keeps rows 0 to 2 and
                    // discards rows 3 and 4 with their data.
                    size = delrow(size);
                    Array.Resize(ref Number, size); //detetrmine number of elements in array
                    Array.Resize(ref Name, size);
                }


                else if (selectmenu == 3)
                {

                    search = getrow(size);
                    // getrow does no range check, so this test keeps the index within both arrays.
                    // With size 3, row 3 is rejected and row 2 is accepted.
                    if (search >= 0 && search < size)
                    {
                        // Shows the row's current contents before the new name and number replace
                        // them.
                        Console.WriteLine("{0}{1}{2}{3}{4}{5}{6}{7}", "ROW(", search, ")==> ", " NAME ==>", Name[search], " ", " ,Tel Number==> ", Number[search]);
                        Name[search] = getname();
                        Number[search] = getnumber();
                    }
                    else
                    {
                        Console.WriteLine("****  Wrong Size Try Again  **** ");

                        displaymenu();
                    }
                }


                else if (selectmenu == 4)
                {

                    // Reset for each search so that a hit from an earlier search doesn't suppress
                    // the not-found message.
                    founded = 0;
                    Console.WriteLine("SEARCH PART");
                    Console.Write("Please select (0==> Name Or 1==> Number)  For Searching===>  ");
                    selectsearch = Convert.ToInt32(Console.ReadLine());



                    if (selectsearch == 0)
                    {

                        Console.Write("Please Type Name For Looking In Phonebook===>  ");
                        FullName = Console.ReadLine();
                        for (int i = 0; i < size; i++)
                        {
                            // The match is exact and case-sensitive, so "bob" doesn't find "Bob".
                            if (FullName == Name[i])
                            {
                                search = i;
                                founded = 1;



                                Console.WriteLine("<<<<<<<Found Name In PhoneBook >>>>>>>>>");
                                Console.WriteLine("{0}{1}{2}{3}{4}{5}{6}{7}", "ROW(", search, ")==> ", " NAME ==>", Name[search], " ", " ,Tel Number==> ", Number[search]);
                                displaymenu();
                                // Setting i to size ends the loop after the first match. When
                                // several rows share the name, only the lowest row is shown and
                                // the menu is printed once.
                                i = size;
                            }
                        }


                        if (founded == 0)
                        {

                            Console.WriteLine(" ****   Name Not Found        **** ");
                            displaymenu();
                        }

                    }
                    else if (selectsearch == 1)
                    {
                        founded = 0;
                        Console.Write("Please Type Number For Looking in Phonebook===>  ");
                        string telnumber = Console.ReadLine();

                        // Same first-match scan as the name search, comparing the typed text to
                        // each stored number as text, so "0123" and "123" differ.
                        for (int i = 0; i < size; i++)
                        {
                            if (Number[i] == telnumber)
                            {

                                founded = 1;
                                search = i;
                                Console.WriteLine("<<<<<<< Found Number In PhoneBook >>>>>>>>>");
                                Console.WriteLine("{0}{1}{2}{3}{4}{5}{6}{7}", "ROW(", search, ")==> ", " NAME ==>", Name[search], " ", " ,Tel Number==> ", Number[search]);
                                displaymenu();
                                i = size;
                            }

                        }
                        if (founded == 0)
                        {

                            Console.WriteLine(" ****   Number Not Found      **** ");
                            displaymenu();
                        }
                

                    }

                }




                else if (selectmenu == 5)
                {
                    Console.WriteLine(" ---- DISPLAY PART ----");
                    // Lists every row from 0 to size minus 1, including empty ones.
                    for (int i = 0; i < size; i++)
                    {
                        // An empty row shows no name and no number, because a null prints as
                        // empty text.
                        Console.WriteLine("{0}{1}{2}{3}{4}{5}{6}{7}", "ROW(", i, ")==> ", " NAME ==>", Name[i], " ", " ,Tel Number==> ", Number[i]);
                    }
                    displaymenu();
                }

                else if (selectmenu == 6)
                {
                    exitprogram();
                }
                // Reads the next choice after the branch has reprinted the menu. When the search
                // choice is neither 0 nor 1, no menu is printed, but this still waits for a
                // number.
                selectmenu = Convert.ToInt32(Console.ReadLine());
            }
        }



        // add ;define function to add rows

        public static int addrow(int size)
        {
            Console.WriteLine("----ADD PART----");
            Console.Write("Please Insert Number Of Rows For Adding ==>  ");
            int newsize;
            int addedsize = Convert.ToInt32(Console.ReadLine());
            // Example: size 3 plus 2 added returns 5, and Main then resizes both arrays to that
            // length.
            newsize = size + addedsize;

            Console.WriteLine("****  Rows  Was Added **** ");
            displaymenu();
            return newsize;
        }




        // define function for delete rows 

        public static int delrow(int size)
        {
            Console.WriteLine("----DELETE PART----");
            Console.Write("Please Insert Number Of Rows For Deleting ==>  ");
            int Newsize;
            int Deletedsize = Convert.ToInt32(Console.ReadLine());
            // For example, a size of 5 less 2 deleted rows returns 3. Deleting more rows than
            // there are deletes them all and returns 0.
            Newsize = Math.Max(size - Deletedsize, 0);

            Console.WriteLine("****  Rows  Was Deleted **** ");

            displaymenu();
            return Newsize;
        }


        //define fucntion for get row

       public static int getrow(int size)
        {

            Console.WriteLine(" ---- CHANGE PART ---- ");
            Console.Write("Please Select Row For Change =  ");
            // Returns the typed number unchanged; Main checks it against size before using it as
            // an index.
            return Convert.ToInt32(Console.ReadLine());
        }

        //define fucntion for get name

        public static string getname()
        {

            Console.Write("PLEASE Insert New Name= ");
            // Whatever is typed, including empty text, becomes the row's name.
            return Console.ReadLine();
        }

        //define fucntion for get number
                

        public static string getnumber()
        {

            Console.Write("PLEASE Insert New Number= ");
            // The number is kept as typed, so a leading zero stays and no length overflows.
            string newnumber = Console.ReadLine();
            Console.WriteLine("****  DATA WAS CHANGED **** ");
            // Reprints the menu here, because the change branch in Main does not call displaymenu
            // after a successful edit.
            displaymenu();
            return newnumber;
        }


        //define function for menu and messages

        public static int displaymenu()
        {
            // Blocks until a key is pressed so the result of the last action stays readable before
            // Clear wipes it. The returned 0 is ignored by every caller.
            Console.WriteLine("****  Please Press Any Key ...  **** ");
            Console.ReadKey();
            Console.Clear();
            Console.WriteLine(" Menu: 1==>(ADD Row)  2==>(DEL Row)  3==>(CHANGE DATA)  4==>(SEARCH)  5==>(DISPLAY)  6==>(EXIT)");
            Console.Write(" Please Type Menu Number= ");

            return 0;
        }



        //function for exit

        public static int exitprogram()
        {
            Console.WriteLine(" EXIT PART  ");
            // Ends the process at once with exit code 0, so control never returns to the menu loop
            // in Main.
            System.Environment.Exit(0);
            return 0;
        }



    }
}
