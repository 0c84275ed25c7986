namespace GISServicesTest
{
}
