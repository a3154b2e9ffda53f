/*
 * Converts JSON string values to and from char arrays, using pooled scratch buffers that are
 * cleared when returned so copied text is not left in the shared pool.
 */
using System.Buffers;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.Converters;

public class CharArrayToStringConverter : JsonConverter<char[]?>
{
	public override char[]? Read(
		ref Utf8JsonReader								                reader,
		Type									typeToConvert,
		JsonSerializerOptions									options)
	{
		// Any other token, including JSON null, reads as null.
		if (reader.TokenType != JsonTokenType.String)
			return null;

		// The raw token length in bytes is never less than the decoded char count, so it is enough
		// for the buffer; checked throws on overflow.
		var byteCount											= reader.HasValueSequence
		                                                              ? checked( ( int )reader.ValueSequence.Length )
		                                                              : reader.ValueSpan.Length;

		var rentedBuffer										= ArrayPool<char>.Shared.Rent( byteCount );
		try
		{
			// CopyString unescapes and transcodes; the rented array may be longer, so only
			// charsWritten chars are copied out.
			var charsWritten									= reader.CopyString( rentedBuffer );

			var charArray										= new char[charsWritten];
			Array.Copy( rentedBuffer, charArray, charsWritten );
			return charArray;
		}
		finally
		{
			ArrayPool<char>.Shared.Return( rentedBuffer, clearArray: true );
		}
	}

	public override void Write( Utf8JsonWriter writer, char[]? value, JsonSerializerOptions options )
	{
		var byteCount											= Encoding.UTF8.GetByteCount( value! );
		var rentedBuffer										= ArrayPool<byte>.Shared.Rent( byteCount );
		try
		{
			// The span is cut to byteCount because the rented array may be longer.
			var byteSpan										= new Span<byte>( rentedBuffer, start: 0, byteCount );
			Encoding.UTF8.GetBytes( value, byteSpan );
			writer.WriteStringValue( byteSpan );
		}
		finally
		{
			ArrayPool<byte>.Shared.Return( rentedBuffer, clearArray: true );
		}
	}
}
