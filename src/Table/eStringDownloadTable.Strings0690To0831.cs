/*
 * Exposes a fixed set of read-only static int properties on eStringDownloadTable, each returning
 * the member of the same name on `table` at the moment it is read. Nothing is computed, cached or
 * checked here, so each getter's value is whatever `table` holds for that name when the getter
 * runs. The properties fall into runs of numbered names: plain STRINGDOWNLOADTABLE_690 through
 * STRINGDOWNLOADTABLE_831 in three blocks, with named groups (scout labels, armor, weapon and item
 * name, description and sort-name entries, and figure categories) placed between them. There are
 * 271 properties in all, and a caller reaches each one through the class name, since a static
 * class cannot be instantiated.
 */
namespace Table
{
	public static partial class eStringDownloadTable
	{

		/// <summary>
		/// First of 19 consecutive properties, STRINGDOWNLOADTABLE_690 to STRINGDOWNLOADTABLE_708
		/// (708 − 690 + 1 = 19). Each property name and the member it reads must carry the same
		/// number. The compiler only checks that the named member exists on `table`, not that it
		/// matches. A getter for 691 that read table.STRINGDOWNLOADTABLE_692 would still build, and
		/// would quietly return the 692 value under the 691 name.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_690 {
			// The getter has no backing field. Every read evaluates table.STRINGDOWNLOADTABLE_690
			// again, so two reads return different ints if that member changes between them. A
			// caller that needs one stable value for a whole operation should read it once and
			// keep the local copy.
			get { return table.STRINGDOWNLOADTABLE_690;}
		}
		public static int STRINGDOWNLOADTABLE_691 {
			get { return table.STRINGDOWNLOADTABLE_691;}
		}
		public static int STRINGDOWNLOADTABLE_692 {
			get { return table.STRINGDOWNLOADTABLE_692;}
		}
		public static int STRINGDOWNLOADTABLE_693 {
			get { return table.STRINGDOWNLOADTABLE_693;}
		}
		public static int STRINGDOWNLOADTABLE_694 {
			get { return table.STRINGDOWNLOADTABLE_694;}
		}
		public static int STRINGDOWNLOADTABLE_695 {
			get { return table.STRINGDOWNLOADTABLE_695;}
		}
		public static int STRINGDOWNLOADTABLE_696 {
			get { return table.STRINGDOWNLOADTABLE_696;}
		}
		public static int STRINGDOWNLOADTABLE_697 {
			get { return table.STRINGDOWNLOADTABLE_697;}
		}
		public static int STRINGDOWNLOADTABLE_698 {
			get { return table.STRINGDOWNLOADTABLE_698;}
		}
		public static int STRINGDOWNLOADTABLE_699 {
			get { return table.STRINGDOWNLOADTABLE_699;}
		}
		/// <summary>
		/// The numbering runs straight across the hundreds boundary: 699 is followed by 700 with no
		/// gap or padding change. This run continues up to 708.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_700 {
			get { return table.STRINGDOWNLOADTABLE_700;}
		}
		public static int STRINGDOWNLOADTABLE_701 {
			get { return table.STRINGDOWNLOADTABLE_701;}
		}
		public static int STRINGDOWNLOADTABLE_702 {
			get { return table.STRINGDOWNLOADTABLE_702;}
		}
		public static int STRINGDOWNLOADTABLE_703 {
			get { return table.STRINGDOWNLOADTABLE_703;}
		}
		public static int STRINGDOWNLOADTABLE_704 {
			get { return table.STRINGDOWNLOADTABLE_704;}
		}
		public static int STRINGDOWNLOADTABLE_705 {
			get { return table.STRINGDOWNLOADTABLE_705;}
		}
		public static int STRINGDOWNLOADTABLE_706 {
			get { return table.STRINGDOWNLOADTABLE_706;}
		}
		public static int STRINGDOWNLOADTABLE_707 {
			get { return table.STRINGDOWNLOADTABLE_707;}
		}
		/// <summary>
		/// Last property of the first plain-numbered block. The sequence does not continue on the
		/// next line. It resumes at STRINGDOWNLOADTABLE_709 further down, after the scout, armor,
		/// weapon and first figure-category groups. Declaration order here is therefore not numeric
		/// order, and an entry should be found by its name rather than by its position.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_708 {
			get { return table.STRINGDOWNLOADTABLE_708;}
		}
		/// <summary>
		/// Ten properties, CITY_Scout11Label00 to CITY_Scout11Label09. Their suffix is a two-digit,
		/// zero-padded counter, unlike every other group in this declaration. The padding is part
		/// of the identifier, so CITY_Scout11Label0 or CITY_Scout11Label1 would not resolve. A new
		/// label after 09 would be CITY_Scout11Label10, and it needs a matching member on `table`.
		/// </summary>
		public static int CITY_Scout11Label00 {
			get { return table.CITY_Scout11Label00;}
		}
		public static int CITY_Scout11Label01 {
			get { return table.CITY_Scout11Label01;}
		}
		public static int CITY_Scout11Label02 {
			get { return table.CITY_Scout11Label02;}
		}
		public static int CITY_Scout11Label03 {
			get { return table.CITY_Scout11Label03;}
		}
		public static int CITY_Scout11Label04 {
			get { return table.CITY_Scout11Label04;}
		}
		public static int CITY_Scout11Label05 {
			get { return table.CITY_Scout11Label05;}
		}
		public static int CITY_Scout11Label06 {
			get { return table.CITY_Scout11Label06;}
		}
		public static int CITY_Scout11Label07 {
			get { return table.CITY_Scout11Label07;}
		}
		public static int CITY_Scout11Label08 {
			get { return table.CITY_Scout11Label08;}
		}
		public static int CITY_Scout11Label09 {
			get { return table.CITY_Scout11Label09;}
		}
		/// <summary>
		/// Five armor properties, Name_Armor_467 to Name_Armor_471 (471 − 467 + 1 = 5). Armor has
		/// only a Name_ group here, while the weapon and item groups below each come as Name_,
		/// Desc_ and SortName_ sets over the same numbers. Code that expects a description or sort
		/// name for these armor numbers finds no such property in this declaration.
		/// </summary>
		public static int Name_Armor_467 {
			get { return table.Name_Armor_467;}
		}
		public static int Name_Armor_468 {
			get { return table.Name_Armor_468;}
		}
		public static int Name_Armor_469 {
			get { return table.Name_Armor_469;}
		}
		public static int Name_Armor_470 {
			get { return table.Name_Armor_470;}
		}
		public static int Name_Armor_471 {
			get { return table.Name_Armor_471;}
		}
		/// <summary>
		/// Four weapon-name properties, 622 to 625. The Desc_Weapon_ and SortName_Weapon_ groups
		/// use exactly the same four suffixes. For weapon 623, for example, a caller reads
		/// Name_Weapon_623, Desc_Weapon_623 and SortName_Weapon_623. That is three separate
		/// getters, each going to `table` on its own, so the three values are not read as one
		/// atomic snapshot.
		/// </summary>
		public static int Name_Weapon_622 {
			get { return table.Name_Weapon_622;}
		}
		public static int Name_Weapon_623 {
			get { return table.Name_Weapon_623;}
		}
		public static int Name_Weapon_624 {
			get { return table.Name_Weapon_624;}
		}
		public static int Name_Weapon_625 {
			get { return table.Name_Weapon_625;}
		}
		/// <summary>
		/// Description entries for the same four weapon numbers, 622 to 625. Adding a weapon number
		/// to one of the three weapon groups means adding it to the other two as well. Otherwise a
		/// lookup that builds the Desc_ or SortName_ name from the number fails to compile, or
		/// finds nothing if names are matched at run time.
		/// </summary>
		public static int Desc_Weapon_622 {
			get { return table.Desc_Weapon_622;}
		}
		public static int Desc_Weapon_623 {
			get { return table.Desc_Weapon_623;}
		}
		public static int Desc_Weapon_624 {
			get { return table.Desc_Weapon_624;}
		}
		public static int Desc_Weapon_625 {
			get { return table.Desc_Weapon_625;}
		}
		/// <summary>
		/// Sort-name entries for weapons 622 to 625, kept apart from the Name_ entries. The int a
		/// caller sorts or displays by can then differ from the one used for the shown name, even
		/// though both share the suffix 622.
		/// </summary>
		public static int SortName_Weapon_622 {
			get { return table.SortName_Weapon_622;}
		}
		public static int SortName_Weapon_623 {
			get { return table.SortName_Weapon_623;}
		}
		public static int SortName_Weapon_624 {
			get { return table.SortName_Weapon_624;}
		}
		public static int SortName_Weapon_625 {
			get { return table.SortName_Weapon_625;}
		}
		/// <summary>
		/// Two figure-category properties, 49 and 50. The numbering picks up again at
		/// FIGURE_CATEGORY_51 after the item groups, and runs to 54. Across both places the figure
		/// categories here cover 49 to 54, six properties, with no number skipped.
		/// </summary>
		public static int FIGURE_CATEGORY_49 {
			get { return table.FIGURE_CATEGORY_49;}
		}
		public static int FIGURE_CATEGORY_50 {
			get { return table.FIGURE_CATEGORY_50;}
		}
		/// <summary>
		/// Second plain-numbered block: 34 properties from STRINGDOWNLOADTABLE_709 to
		/// STRINGDOWNLOADTABLE_742 (742 − 709 + 1 = 34). It starts exactly one past the 708 that
		/// ended the first block, so no number between 690 and 742 is missing.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_709 {
			get { return table.STRINGDOWNLOADTABLE_709;}
		}
		public static int STRINGDOWNLOADTABLE_710 {
			get { return table.STRINGDOWNLOADTABLE_710;}
		}
		public static int STRINGDOWNLOADTABLE_711 {
			get { return table.STRINGDOWNLOADTABLE_711;}
		}
		public static int STRINGDOWNLOADTABLE_712 {
			get { return table.STRINGDOWNLOADTABLE_712;}
		}
		public static int STRINGDOWNLOADTABLE_713 {
			get { return table.STRINGDOWNLOADTABLE_713;}
		}
		public static int STRINGDOWNLOADTABLE_714 {
			get { return table.STRINGDOWNLOADTABLE_714;}
		}
		public static int STRINGDOWNLOADTABLE_715 {
			get { return table.STRINGDOWNLOADTABLE_715;}
		}
		public static int STRINGDOWNLOADTABLE_716 {
			get { return table.STRINGDOWNLOADTABLE_716;}
		}
		public static int STRINGDOWNLOADTABLE_717 {
			get { return table.STRINGDOWNLOADTABLE_717;}
		}
		public static int STRINGDOWNLOADTABLE_718 {
			get { return table.STRINGDOWNLOADTABLE_718;}
		}
		public static int STRINGDOWNLOADTABLE_719 {
			get { return table.STRINGDOWNLOADTABLE_719;}
		}
		public static int STRINGDOWNLOADTABLE_720 {
			get { return table.STRINGDOWNLOADTABLE_720;}
		}
		public static int STRINGDOWNLOADTABLE_721 {
			get { return table.STRINGDOWNLOADTABLE_721;}
		}
		public static int STRINGDOWNLOADTABLE_722 {
			get { return table.STRINGDOWNLOADTABLE_722;}
		}
		public static int STRINGDOWNLOADTABLE_723 {
			get { return table.STRINGDOWNLOADTABLE_723;}
		}
		public static int STRINGDOWNLOADTABLE_724 {
			get { return table.STRINGDOWNLOADTABLE_724;}
		}
		/// <summary>
		/// Middle of the second block. Every getter here follows the same single-expression shape.
		/// A new entry must copy that shape with both occurrences of the number changed together.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_725 {
			get { return table.STRINGDOWNLOADTABLE_725;}
		}
		public static int STRINGDOWNLOADTABLE_726 {
			get { return table.STRINGDOWNLOADTABLE_726;}
		}
		public static int STRINGDOWNLOADTABLE_727 {
			get { return table.STRINGDOWNLOADTABLE_727;}
		}
		public static int STRINGDOWNLOADTABLE_728 {
			get { return table.STRINGDOWNLOADTABLE_728;}
		}
		public static int STRINGDOWNLOADTABLE_729 {
			get { return table.STRINGDOWNLOADTABLE_729;}
		}
		public static int STRINGDOWNLOADTABLE_730 {
			get { return table.STRINGDOWNLOADTABLE_730;}
		}
		public static int STRINGDOWNLOADTABLE_731 {
			get { return table.STRINGDOWNLOADTABLE_731;}
		}
		public static int STRINGDOWNLOADTABLE_732 {
			get { return table.STRINGDOWNLOADTABLE_732;}
		}
		public static int STRINGDOWNLOADTABLE_733 {
			get { return table.STRINGDOWNLOADTABLE_733;}
		}
		public static int STRINGDOWNLOADTABLE_734 {
			get { return table.STRINGDOWNLOADTABLE_734;}
		}
		public static int STRINGDOWNLOADTABLE_735 {
			get { return table.STRINGDOWNLOADTABLE_735;}
		}
		public static int STRINGDOWNLOADTABLE_736 {
			get { return table.STRINGDOWNLOADTABLE_736;}
		}
		public static int STRINGDOWNLOADTABLE_737 {
			get { return table.STRINGDOWNLOADTABLE_737;}
		}
		public static int STRINGDOWNLOADTABLE_738 {
			get { return table.STRINGDOWNLOADTABLE_738;}
		}
		public static int STRINGDOWNLOADTABLE_739 {
			get { return table.STRINGDOWNLOADTABLE_739;}
		}
		public static int STRINGDOWNLOADTABLE_740 {
			get { return table.STRINGDOWNLOADTABLE_740;}
		}
		public static int STRINGDOWNLOADTABLE_741 {
			get { return table.STRINGDOWNLOADTABLE_741;}
		}
		/// <summary>
		/// Last of the second block. The next plain-numbered property is STRINGDOWNLOADTABLE_743,
		/// declared after the item and remaining figure-category groups.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_742 {
			get { return table.STRINGDOWNLOADTABLE_742;}
		}
		/// <summary>
		/// Item names for numbers 152 to 183: 32 properties (183 − 152 + 1 = 32). The Desc_Item_
		/// and SortName_Item_ groups that follow cover the same 32 numbers in the same ascending
		/// order. The name, description and sort-name entries for item 170 are therefore the 19th
		/// property in each of the three groups (170 − 152 + 1).
		/// </summary>
		public static int Name_Item_152 {
			get { return table.Name_Item_152;}
		}
		public static int Name_Item_153 {
			get { return table.Name_Item_153;}
		}
		public static int Name_Item_154 {
			get { return table.Name_Item_154;}
		}
		public static int Name_Item_155 {
			get { return table.Name_Item_155;}
		}
		public static int Name_Item_156 {
			get { return table.Name_Item_156;}
		}
		public static int Name_Item_157 {
			get { return table.Name_Item_157;}
		}
		public static int Name_Item_158 {
			get { return table.Name_Item_158;}
		}
		public static int Name_Item_159 {
			get { return table.Name_Item_159;}
		}
		public static int Name_Item_160 {
			get { return table.Name_Item_160;}
		}
		public static int Name_Item_161 {
			get { return table.Name_Item_161;}
		}
		public static int Name_Item_162 {
			get { return table.Name_Item_162;}
		}
		public static int Name_Item_163 {
			get { return table.Name_Item_163;}
		}
		public static int Name_Item_164 {
			get { return table.Name_Item_164;}
		}
		public static int Name_Item_165 {
			get { return table.Name_Item_165;}
		}
		public static int Name_Item_166 {
			get { return table.Name_Item_166;}
		}
		public static int Name_Item_167 {
			get { return table.Name_Item_167;}
		}
		public static int Name_Item_168 {
			get { return table.Name_Item_168;}
		}
		public static int Name_Item_169 {
			get { return table.Name_Item_169;}
		}
		/// <summary>
		/// Item name 170, the 19th entry of this group. It sits at the same position as
		/// Desc_Item_170 and SortName_Item_170 in their groups.
		/// </summary>
		public static int Name_Item_170 {
			get { return table.Name_Item_170;}
		}
		public static int Name_Item_171 {
			get { return table.Name_Item_171;}
		}
		public static int Name_Item_172 {
			get { return table.Name_Item_172;}
		}
		public static int Name_Item_173 {
			get { return table.Name_Item_173;}
		}
		public static int Name_Item_174 {
			get { return table.Name_Item_174;}
		}
		public static int Name_Item_175 {
			get { return table.Name_Item_175;}
		}
		public static int Name_Item_176 {
			get { return table.Name_Item_176;}
		}
		public static int Name_Item_177 {
			get { return table.Name_Item_177;}
		}
		public static int Name_Item_178 {
			get { return table.Name_Item_178;}
		}
		public static int Name_Item_179 {
			get { return table.Name_Item_179;}
		}
		public static int Name_Item_180 {
			get { return table.Name_Item_180;}
		}
		public static int Name_Item_181 {
			get { return table.Name_Item_181;}
		}
		public static int Name_Item_182 {
			get { return table.Name_Item_182;}
		}
		public static int Name_Item_183 {
			// Last item name, 183. The item number range ends here for all three item groups, so
			// an item number above 183 has no property in this declaration.
			get { return table.Name_Item_183;}
		}
		/// <summary>
		/// Item descriptions, same 32 numbers as the name group (152 to 183). Each getter reads the
		/// Desc_Item_ member of `table` with its own number. Desc_Item_152, for example, never
		/// reads Name_Item_152, even though the two share the suffix.
		/// </summary>
		public static int Desc_Item_152 {
			get { return table.Desc_Item_152;}
		}
		public static int Desc_Item_153 {
			get { return table.Desc_Item_153;}
		}
		public static int Desc_Item_154 {
			get { return table.Desc_Item_154;}
		}
		public static int Desc_Item_155 {
			get { return table.Desc_Item_155;}
		}
		public static int Desc_Item_156 {
			get { return table.Desc_Item_156;}
		}
		public static int Desc_Item_157 {
			get { return table.Desc_Item_157;}
		}
		public static int Desc_Item_158 {
			get { return table.Desc_Item_158;}
		}
		public static int Desc_Item_159 {
			get { return table.Desc_Item_159;}
		}
		public static int Desc_Item_160 {
			get { return table.Desc_Item_160;}
		}
		public static int Desc_Item_161 {
			get { return table.Desc_Item_161;}
		}
		public static int Desc_Item_162 {
			get { return table.Desc_Item_162;}
		}
		public static int Desc_Item_163 {
			get { return table.Desc_Item_163;}
		}
		public static int Desc_Item_164 {
			get { return table.Desc_Item_164;}
		}
		public static int Desc_Item_165 {
			get { return table.Desc_Item_165;}
		}
		public static int Desc_Item_166 {
			get { return table.Desc_Item_166;}
		}
		public static int Desc_Item_167 {
			get { return table.Desc_Item_167;}
		}
		public static int Desc_Item_168 {
			get { return table.Desc_Item_168;}
		}
		public static int Desc_Item_169 {
			get { return table.Desc_Item_169;}
		}
		/// <summary>
		/// Description for item 170, paired by suffix with Name_Item_170 and SortName_Item_170.
		/// </summary>
		public static int Desc_Item_170 {
			get { return table.Desc_Item_170;}
		}
		public static int Desc_Item_171 {
			get { return table.Desc_Item_171;}
		}
		public static int Desc_Item_172 {
			get { return table.Desc_Item_172;}
		}
		public static int Desc_Item_173 {
			get { return table.Desc_Item_173;}
		}
		public static int Desc_Item_174 {
			get { return table.Desc_Item_174;}
		}
		public static int Desc_Item_175 {
			get { return table.Desc_Item_175;}
		}
		public static int Desc_Item_176 {
			get { return table.Desc_Item_176;}
		}
		public static int Desc_Item_177 {
			get { return table.Desc_Item_177;}
		}
		public static int Desc_Item_178 {
			get { return table.Desc_Item_178;}
		}
		public static int Desc_Item_179 {
			get { return table.Desc_Item_179;}
		}
		public static int Desc_Item_180 {
			get { return table.Desc_Item_180;}
		}
		public static int Desc_Item_181 {
			get { return table.Desc_Item_181;}
		}
		public static int Desc_Item_182 {
			get { return table.Desc_Item_182;}
		}
		/// <summary>
		/// Last item description, 183. It closes this group at the same number as Name_Item_183.
		/// </summary>
		public static int Desc_Item_183 {
			get { return table.Desc_Item_183;}
		}
		/// <summary>
		/// Item sort names, again 152 to 183, 32 properties. This completes the item set: three
		/// groups of 32 give 96 item properties in total.
		/// </summary>
		public static int SortName_Item_152 {
			get { return table.SortName_Item_152;}
		}
		public static int SortName_Item_153 {
			get { return table.SortName_Item_153;}
		}
		public static int SortName_Item_154 {
			get { return table.SortName_Item_154;}
		}
		public static int SortName_Item_155 {
			get { return table.SortName_Item_155;}
		}
		public static int SortName_Item_156 {
			get { return table.SortName_Item_156;}
		}
		public static int SortName_Item_157 {
			get { return table.SortName_Item_157;}
		}
		public static int SortName_Item_158 {
			get { return table.SortName_Item_158;}
		}
		public static int SortName_Item_159 {
			get { return table.SortName_Item_159;}
		}
		public static int SortName_Item_160 {
			get { return table.SortName_Item_160;}
		}
		public static int SortName_Item_161 {
			get { return table.SortName_Item_161;}
		}
		public static int SortName_Item_162 {
			get { return table.SortName_Item_162;}
		}
		public static int SortName_Item_163 {
			get { return table.SortName_Item_163;}
		}
		public static int SortName_Item_164 {
			get { return table.SortName_Item_164;}
		}
		public static int SortName_Item_165 {
			get { return table.SortName_Item_165;}
		}
		public static int SortName_Item_166 {
			get { return table.SortName_Item_166;}
		}
		public static int SortName_Item_167 {
			get { return table.SortName_Item_167;}
		}
		public static int SortName_Item_168 {
			get { return table.SortName_Item_168;}
		}
		public static int SortName_Item_169 {
			get { return table.SortName_Item_169;}
		}
		/// <summary>
		/// Sort name for item 170, the 19th of this group and the third of the item-170 set.
		/// </summary>
		public static int SortName_Item_170 {
			get { return table.SortName_Item_170;}
		}
		public static int SortName_Item_171 {
			get { return table.SortName_Item_171;}
		}
		public static int SortName_Item_172 {
			get { return table.SortName_Item_172;}
		}
		public static int SortName_Item_173 {
			get { return table.SortName_Item_173;}
		}
		public static int SortName_Item_174 {
			get { return table.SortName_Item_174;}
		}
		public static int SortName_Item_175 {
			get { return table.SortName_Item_175;}
		}
		public static int SortName_Item_176 {
			get { return table.SortName_Item_176;}
		}
		public static int SortName_Item_177 {
			get { return table.SortName_Item_177;}
		}
		public static int SortName_Item_178 {
			get { return table.SortName_Item_178;}
		}
		public static int SortName_Item_179 {
			get { return table.SortName_Item_179;}
		}
		public static int SortName_Item_180 {
			get { return table.SortName_Item_180;}
		}
		public static int SortName_Item_181 {
			get { return table.SortName_Item_181;}
		}
		public static int SortName_Item_182 {
			get { return table.SortName_Item_182;}
		}
		/// <summary>
		/// Last item sort name, 183. It ends the item set, whose three groups each stop at the same
		/// number.
		/// </summary>
		public static int SortName_Item_183 {
			get { return table.SortName_Item_183;}
		}
		/// <summary>
		/// Four figure categories, 51 to 54, continuing directly from FIGURE_CATEGORY_50 above.
		/// Together with 49 and 50 they make six figure-category properties in this declaration.
		/// </summary>
		public static int FIGURE_CATEGORY_51 {
			get { return table.FIGURE_CATEGORY_51;}
		}
		public static int FIGURE_CATEGORY_52 {
			get { return table.FIGURE_CATEGORY_52;}
		}
		public static int FIGURE_CATEGORY_53 {
			get { return table.FIGURE_CATEGORY_53;}
		}
		public static int FIGURE_CATEGORY_54 {
			get { return table.FIGURE_CATEGORY_54;}
		}
		/// <summary>
		/// Third and largest plain-numbered block: 89 properties from STRINGDOWNLOADTABLE_743 to
		/// STRINGDOWNLOADTABLE_831 (831 − 743 + 1 = 89). Adding up the three blocks gives 19 + 34 +
		/// 89 = 142, which equals 831 − 690 + 1. The plain-numbered properties therefore form one
		/// unbroken run from 690 to 831, split only by where they are declared.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_743 {
			get { return table.STRINGDOWNLOADTABLE_743;}
		}
		public static int STRINGDOWNLOADTABLE_744 {
			get { return table.STRINGDOWNLOADTABLE_744;}
		}
		public static int STRINGDOWNLOADTABLE_745 {
			get { return table.STRINGDOWNLOADTABLE_745;}
		}
		public static int STRINGDOWNLOADTABLE_746 {
			get { return table.STRINGDOWNLOADTABLE_746;}
		}
		public static int STRINGDOWNLOADTABLE_747 {
			get { return table.STRINGDOWNLOADTABLE_747;}
		}
		public static int STRINGDOWNLOADTABLE_748 {
			get { return table.STRINGDOWNLOADTABLE_748;}
		}
		public static int STRINGDOWNLOADTABLE_749 {
			get { return table.STRINGDOWNLOADTABLE_749;}
		}
		public static int STRINGDOWNLOADTABLE_750 {
			get { return table.STRINGDOWNLOADTABLE_750;}
		}
		public static int STRINGDOWNLOADTABLE_751 {
			get { return table.STRINGDOWNLOADTABLE_751;}
		}
		public static int STRINGDOWNLOADTABLE_752 {
			get { return table.STRINGDOWNLOADTABLE_752;}
		}
		public static int STRINGDOWNLOADTABLE_753 {
			get { return table.STRINGDOWNLOADTABLE_753;}
		}
		public static int STRINGDOWNLOADTABLE_754 {
			get { return table.STRINGDOWNLOADTABLE_754;}
		}
		public static int STRINGDOWNLOADTABLE_755 {
			get { return table.STRINGDOWNLOADTABLE_755;}
		}
		public static int STRINGDOWNLOADTABLE_756 {
			get { return table.STRINGDOWNLOADTABLE_756;}
		}
		public static int STRINGDOWNLOADTABLE_757 {
			get { return table.STRINGDOWNLOADTABLE_757;}
		}
		public static int STRINGDOWNLOADTABLE_758 {
			get { return table.STRINGDOWNLOADTABLE_758;}
		}
		public static int STRINGDOWNLOADTABLE_759 {
			get { return table.STRINGDOWNLOADTABLE_759;}
		}
		public static int STRINGDOWNLOADTABLE_760 {
			get { return table.STRINGDOWNLOADTABLE_760;}
		}
		public static int STRINGDOWNLOADTABLE_761 {
			get { return table.STRINGDOWNLOADTABLE_761;}
		}
		public static int STRINGDOWNLOADTABLE_762 {
			get { return table.STRINGDOWNLOADTABLE_762;}
		}
		public static int STRINGDOWNLOADTABLE_763 {
			get { return table.STRINGDOWNLOADTABLE_763;}
		}
		public static int STRINGDOWNLOADTABLE_764 {
			get { return table.STRINGDOWNLOADTABLE_764;}
		}
		public static int STRINGDOWNLOADTABLE_765 {
			get { return table.STRINGDOWNLOADTABLE_765;}
		}
		public static int STRINGDOWNLOADTABLE_766 {
			get { return table.STRINGDOWNLOADTABLE_766;}
		}
		/// <summary>
		/// Another property in the 743 to 831 run. Like all the others, it has a getter and no
		/// setter, so code outside cannot assign to it. Any change to its value has to happen on
		/// `table`'s STRINGDOWNLOADTABLE_767.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_767 {
			get { return table.STRINGDOWNLOADTABLE_767;}
		}
		public static int STRINGDOWNLOADTABLE_768 {
			get { return table.STRINGDOWNLOADTABLE_768;}
		}
		public static int STRINGDOWNLOADTABLE_769 {
			get { return table.STRINGDOWNLOADTABLE_769;}
		}
		public static int STRINGDOWNLOADTABLE_770 {
			get { return table.STRINGDOWNLOADTABLE_770;}
		}
		public static int STRINGDOWNLOADTABLE_771 {
			get { return table.STRINGDOWNLOADTABLE_771;}
		}
		public static int STRINGDOWNLOADTABLE_772 {
			get { return table.STRINGDOWNLOADTABLE_772;}
		}
		public static int STRINGDOWNLOADTABLE_773 {
			get { return table.STRINGDOWNLOADTABLE_773;}
		}
		public static int STRINGDOWNLOADTABLE_774 {
			get { return table.STRINGDOWNLOADTABLE_774;}
		}
		public static int STRINGDOWNLOADTABLE_775 {
			get { return table.STRINGDOWNLOADTABLE_775;}
		}
		public static int STRINGDOWNLOADTABLE_776 {
			get { return table.STRINGDOWNLOADTABLE_776;}
		}
		public static int STRINGDOWNLOADTABLE_777 {
			get { return table.STRINGDOWNLOADTABLE_777;}
		}
		public static int STRINGDOWNLOADTABLE_778 {
			get { return table.STRINGDOWNLOADTABLE_778;}
		}
		public static int STRINGDOWNLOADTABLE_779 {
			get { return table.STRINGDOWNLOADTABLE_779;}
		}
		public static int STRINGDOWNLOADTABLE_780 {
			get { return table.STRINGDOWNLOADTABLE_780;}
		}
		public static int STRINGDOWNLOADTABLE_781 {
			get { return table.STRINGDOWNLOADTABLE_781;}
		}
		public static int STRINGDOWNLOADTABLE_782 {
			get { return table.STRINGDOWNLOADTABLE_782;}
		}
		public static int STRINGDOWNLOADTABLE_783 {
			get { return table.STRINGDOWNLOADTABLE_783;}
		}
		public static int STRINGDOWNLOADTABLE_784 {
			get { return table.STRINGDOWNLOADTABLE_784;}
		}
		public static int STRINGDOWNLOADTABLE_785 {
			get { return table.STRINGDOWNLOADTABLE_785;}
		}
		public static int STRINGDOWNLOADTABLE_786 {
			get { return table.STRINGDOWNLOADTABLE_786;}
		}
		public static int STRINGDOWNLOADTABLE_787 {
			get { return table.STRINGDOWNLOADTABLE_787;}
		}
		public static int STRINGDOWNLOADTABLE_788 {
			get { return table.STRINGDOWNLOADTABLE_788;}
		}
		public static int STRINGDOWNLOADTABLE_789 {
			get { return table.STRINGDOWNLOADTABLE_789;}
		}
		public static int STRINGDOWNLOADTABLE_790 {
			get { return table.STRINGDOWNLOADTABLE_790;}
		}
		public static int STRINGDOWNLOADTABLE_791 {
			get { return table.STRINGDOWNLOADTABLE_791;}
		}
		/// <summary>
		/// Property 792 of the third block. Reads repeat the lookup each time, as everywhere in
		/// this class, so repeated use inside a loop costs a `table` access per iteration unless
		/// the caller keeps a local copy.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_792 {
			get { return table.STRINGDOWNLOADTABLE_792;}
		}
		public static int STRINGDOWNLOADTABLE_793 {
			get { return table.STRINGDOWNLOADTABLE_793;}
		}
		public static int STRINGDOWNLOADTABLE_794 {
			get { return table.STRINGDOWNLOADTABLE_794;}
		}
		public static int STRINGDOWNLOADTABLE_795 {
			get { return table.STRINGDOWNLOADTABLE_795;}
		}
		public static int STRINGDOWNLOADTABLE_796 {
			get { return table.STRINGDOWNLOADTABLE_796;}
		}
		public static int STRINGDOWNLOADTABLE_797 {
			get { return table.STRINGDOWNLOADTABLE_797;}
		}
		public static int STRINGDOWNLOADTABLE_798 {
			get { return table.STRINGDOWNLOADTABLE_798;}
		}
		public static int STRINGDOWNLOADTABLE_799 {
			get { return table.STRINGDOWNLOADTABLE_799;}
		}
		/// <summary>
		/// Here the run crosses into the 800s, 799 to 800, with the same unpadded three-digit
		/// numbering used since 690.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_800 {
			get { return table.STRINGDOWNLOADTABLE_800;}
		}
		public static int STRINGDOWNLOADTABLE_801 {
			get { return table.STRINGDOWNLOADTABLE_801;}
		}
		public static int STRINGDOWNLOADTABLE_802 {
			get { return table.STRINGDOWNLOADTABLE_802;}
		}
		public static int STRINGDOWNLOADTABLE_803 {
			get { return table.STRINGDOWNLOADTABLE_803;}
		}
		public static int STRINGDOWNLOADTABLE_804 {
			get { return table.STRINGDOWNLOADTABLE_804;}
		}
		public static int STRINGDOWNLOADTABLE_805 {
			get { return table.STRINGDOWNLOADTABLE_805;}
		}
		public static int STRINGDOWNLOADTABLE_806 {
			get { return table.STRINGDOWNLOADTABLE_806;}
		}
		public static int STRINGDOWNLOADTABLE_807 {
			get { return table.STRINGDOWNLOADTABLE_807;}
		}
		public static int STRINGDOWNLOADTABLE_808 {
			get { return table.STRINGDOWNLOADTABLE_808;}
		}
		public static int STRINGDOWNLOADTABLE_809 {
			get { return table.STRINGDOWNLOADTABLE_809;}
		}
		public static int STRINGDOWNLOADTABLE_810 {
			get { return table.STRINGDOWNLOADTABLE_810;}
		}
		public static int STRINGDOWNLOADTABLE_811 {
			get { return table.STRINGDOWNLOADTABLE_811;}
		}
		public static int STRINGDOWNLOADTABLE_812 {
			get { return table.STRINGDOWNLOADTABLE_812;}
		}
		public static int STRINGDOWNLOADTABLE_813 {
			get { return table.STRINGDOWNLOADTABLE_813;}
		}
		public static int STRINGDOWNLOADTABLE_814 {
			get { return table.STRINGDOWNLOADTABLE_814;}
		}
		public static int STRINGDOWNLOADTABLE_815 {
			get { return table.STRINGDOWNLOADTABLE_815;}
		}
		public static int STRINGDOWNLOADTABLE_816 {
			get { return table.STRINGDOWNLOADTABLE_816;}
		}
		public static int STRINGDOWNLOADTABLE_817 {
			get { return table.STRINGDOWNLOADTABLE_817;}
		}
		public static int STRINGDOWNLOADTABLE_818 {
			get { return table.STRINGDOWNLOADTABLE_818;}
		}
		public static int STRINGDOWNLOADTABLE_819 {
			get { return table.STRINGDOWNLOADTABLE_819;}
		}
		public static int STRINGDOWNLOADTABLE_820 {
			get { return table.STRINGDOWNLOADTABLE_820;}
		}
		public static int STRINGDOWNLOADTABLE_821 {
			get { return table.STRINGDOWNLOADTABLE_821;}
		}
		public static int STRINGDOWNLOADTABLE_822 {
			get { return table.STRINGDOWNLOADTABLE_822;}
		}
		public static int STRINGDOWNLOADTABLE_823 {
			get { return table.STRINGDOWNLOADTABLE_823;}
		}
		public static int STRINGDOWNLOADTABLE_824 {
			get { return table.STRINGDOWNLOADTABLE_824;}
		}
		public static int STRINGDOWNLOADTABLE_825 {
			get { return table.STRINGDOWNLOADTABLE_825;}
		}
		public static int STRINGDOWNLOADTABLE_826 {
			get { return table.STRINGDOWNLOADTABLE_826;}
		}
		public static int STRINGDOWNLOADTABLE_827 {
			get { return table.STRINGDOWNLOADTABLE_827;}
		}
		public static int STRINGDOWNLOADTABLE_828 {
			get { return table.STRINGDOWNLOADTABLE_828;}
		}
		public static int STRINGDOWNLOADTABLE_829 {
			get { return table.STRINGDOWNLOADTABLE_829;}
		}
		public static int STRINGDOWNLOADTABLE_830 {
			get { return table.STRINGDOWNLOADTABLE_830;}
		}
		/// <summary>
		/// Last property of the declaration, STRINGDOWNLOADTABLE_831. Continuing the plain-numbered
		/// sequence would start at 832, with a matching STRINGDOWNLOADTABLE_832 member needed on
		/// `table`. Without it the new getter will not compile.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_831 {
			get { return table.STRINGDOWNLOADTABLE_831;}
		}
	}
}
