/*
 * Checks that a comma-grouped rial price converts to tomans and prints as grouped Persian digits,
 * and that non-numeric text fails to parse.
 */
using System;
using ArzWeb;
using Xunit;

public class ArzWebTests
{
    [Fact]
    public void RialPriceBecomesGroupedTomanInPersianDigits()
    {
        GeneralRoutinClass Gr = new GeneralRoutinClass();
        // 45,678,900 divided by 10 gives 4567890, formatted as 4,567,890 (9 characters) and
        // left-padded with two spaces to reach 11.
        Assert.Equal("  ۴,۵۶۷,۸۹۰", Gr.numspaceFarsi((Gr.ToInt32("45,678,900") / Gr.Toman).ToString(), 11, 0, true, true, ",", true, false));
        Assert.Throws<FormatException>(() => Gr.ToInt32("قیمت"));
    }
}
