// Stand-in for the timetable site (https://timetable.example/app/), which can't be had here:
// HTTPS on this machine with a certificate made at start, the departures search form, and the next
// departures of the weekday or weekend timetable in timetable.csv.
using System.Globalization;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

var certificateRequest = new CertificateRequest("CN=timetable.example", RSA.Create(2048), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
var certificate = certificateRequest.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1));

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.ConfigureKestrel(kestrel => kestrel.Listen(IPAddress.Loopback, 443, listen => listen.UseHttps(certificate)));
var app = builder.Build();

var timetable = File.ReadLines(Path.Combine(AppContext.BaseDirectory, "timetable.csv")).Skip(1)
	.Select(line => line.Split(',')).Select(row => (Day: row[0], Time: TimeSpan.Parse(row[1], CultureInfo.InvariantCulture), Destination: row[2])).ToList();

static IResult Page(string body) =>
	Results.Content("<!DOCTYPE html><html><head><title>Departures</title><style>input { font-size: 40px; height: 64px; }</style></head><body>" + body + "</body></html>", "text/html");

app.MapGet("/app/departures.php", () => Page(
	"<form action='https://timetable.example/app/result.php'><input type='date' name='selecteddate'><input type='time' name='selectedtime'><input type='submit'></form>"));

app.MapGet("/app/result.php", (string? selecteddate, string? selectedtime) =>
{
	if (!DateTime.TryParseExact(selecteddate, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date)
		|| !TimeSpan.TryParseExact(selectedtime, @"hh\:mm", CultureInfo.InvariantCulture, out var time))
		return Page("<p>Please enter a date and a time.</p>");
	var day = date.DayOfWeek is DayOfWeek.Saturday or DayOfWeek.Sunday ? "weekend" : "weekday";
	var departures = timetable.Where(row => row.Day == day && row.Time >= time).ToList();
	if (departures.Count == 0)
		return Page("<p>No more departures on " + selecteddate + " after " + selectedtime + ".</p>");
	return Page("<p>Departures on " + selecteddate + " (" + day + ") from " + selectedtime + "</p><table>"
		+ string.Concat(departures.Select(row => "<tr><td>" + row.Time.ToString(@"hh\:mm") + "</td><td>" + WebUtility.HtmlEncode(row.Destination) + "</td></tr>"))
		+ "</table>");
});

app.Run();
